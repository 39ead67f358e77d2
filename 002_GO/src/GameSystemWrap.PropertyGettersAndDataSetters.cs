/*
 * Exposes GameSystem to Lua as native callbacks that receive a raw Lua state pointer. Getters read
 * static GameSystem values at call time and push them. Setters take a value from stack slot 2 and
 * store it either on GameSystem itself or on the GameSystem instance found in slot 1. Every
 * callback returns how many results it left on the stack, 1 for getters and 0 for setters. Any
 * .NET exception is turned into a Lua error by toluaL_exception, so none unwinds into the Lua
 * runtime. Setters assign whole values, so collections and callbacks are replaced rather than
 * merged.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class GameSystemWrap
{
	#region Getter Setter

	/// <summary>
	/// The attribute lets this static method be handed to the Lua runtime as a native function
	/// pointer, which ahead-of-time platforms need; every accessor here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameState(IntPtr L)
	{
		// GameState is read when the script accesses it, not when the binding is set up, so each
		// read sees the current value.
		try {
			ToLua.Push(L, GameSystem.GameState);
			// Returning 1 tells Lua that the single value just pushed is the result of the field
			// access.
			return 1;
		} catch (Exception e) {
			// The caught exception becomes a Lua error raised in the calling script instead of a
			// .NET exception escaping the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRobber(IntPtr L)
	{
		try {
			// lua_pushboolean gives the script a plain Lua true or false rather than a wrapped
			// object.
			LuaDLL.lua_pushboolean(L, GameSystem.HasRobber);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFistTimeEnterGame(IntPtr L)
	{
		try {
			// Same pattern as HasRobber; the name is used as it stands on GameSystem.
			LuaDLL.lua_pushboolean(L, GameSystem.IsFistTimeEnterGame);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SharedDataDict(IntPtr L)
	{
		try {
			// PushSealed pushes the collection as a userdata object rather than converting it into
			// a Lua table.
			ToLua.PushSealed(L, GameSystem.SharedDataDict);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Resources(IntPtr L)
	{
		try {
			// Resources is pushed the same way as SharedDataDict, as userdata read at access time.
			ToLua.PushSealed(L, GameSystem.Resources);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Props(IntPtr L)
	{
		try {
			// Same userdata push as Resources.
			ToLua.PushSealed(L, GameSystem.Props);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equips(IntPtr L)
	{
		try {
			// Same userdata push as Props.
			ToLua.PushSealed(L, GameSystem.Equips);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tasks(IntPtr L)
	{
		try {
			// Same userdata push as Equips; the script gets the Tasks value, not the tasks field
			// that set_tasks writes.
			ToLua.PushSealed(L, GameSystem.Tasks);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnlockGroupCount(IntPtr L)
	{
		try {
			// lua_pushinteger hands the count over as an integer, so no floating-point conversion
			// happens on the way out.
			LuaDLL.lua_pushinteger(L, GameSystem.UnlockGroupCount);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttackCityMode(IntPtr L)
	{
		try {
			// Pushed as a Lua boolean like HasRobber.
			LuaDLL.lua_pushboolean(L, GameSystem.AttackCityMode);
			return 1;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try {
			// Static setters ignore slot 1, which holds the receiver of the assignment, and read
			// the new value from slot 2; CheckObject raises a Lua error when that slot does not
			// hold a GameSystem.
			GameSystem arg0 = (GameSystem)ToLua.CheckObject<GameSystem>(L, 2);
			// Replaces the static instance reference for every later reader in C# and Lua; the
			// previous object is only dropped from this field, nothing else is done to it.
			GameSystem.instance = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_city(IntPtr L)
	{
		try {
			// Same typed check as set_instance, here requiring a City.
			City arg0 = (City)ToLua.CheckObject<City>(L, 2);
			GameSystem.city = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ENTER_FROM_LOAD(IntPtr L)
	{
		try {
			// luaL_checkboolean raises a Lua error for a non-boolean argument, so numbers or
			// strings are not coerced to true or false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GameSystem.ENTER_FROM_LOAD = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameCircleTimer(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception with the
		// nil-index message, which covers the case where slot 1 held no object.
		object obj = null;

		try {
			// ToObject does not check the type: a wrong receiver fails at the cast with
			// InvalidCastException, while nil gives null and the assignment below throws.
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// luaL_checknumber returns a double and the cast narrows it to float, so 0.1 from a
			// script is stored as about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.gameCircleTimer = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gameCircleTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hideStrollTimer(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same double-to-float narrowing as gameCircleTimer.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.hideStrollTimer = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hideStrollTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateCtrlTimer(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same narrowing; stateCtrlTimer and stateCtrlCircelTimer are written by separate
			// calls, so setting one leaves the other unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.stateCtrlTimer = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateCtrlTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateCtrlCircelTimer(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same double-to-float narrowing as stateCtrlTimer.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.stateCtrlCircelTimer = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateCtrlCircelTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_invadeChangTime(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Casting the double to int truncates toward zero: a script passing 2.9 stores 2, and
			// -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.invadeChangTime = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index invadeChangTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_ResourceOutputChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// CheckDelegate wraps the Lua function in an Action. Plain assignment replaces every
			// handler already on the field, C# ones included, so setting it from Lua drops all
			// earlier subscribers.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_ResourceOutputChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ResourceOutputChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_TotalBuildingChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same replacement rule as Event_ResourceOutputChanged: the Lua function becomes the
			// only handler.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_TotalBuildingChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_TotalBuildingChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_TotalPopulationChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Replaces rather than adds, like the other event setters.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_TotalPopulationChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_TotalPopulationChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_TotalWorkerChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Replaces rather than adds, like the other event setters.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_TotalWorkerChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_TotalWorkerChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_TotalSoldierChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Replaces rather than adds, like the other event setters.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_TotalSoldierChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_TotalSoldierChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_OwnedHeroCountChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Replaces rather than adds, like the other event setters.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_OwnedHeroCountChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_OwnedHeroCountChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_TotalOwnedBuildingLevelChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Replaces rather than adds, like the other event setters.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_TotalOwnedBuildingLevelChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_TotalOwnedBuildingLevelChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_TroopModeChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Action<bool> means the Lua function is called with one boolean argument whenever the
			// delegate is invoked.
			Action<bool> arg0 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
			self.Event_TroopModeChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_TroopModeChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_TotalFightPowerChanged(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Parameterless Action, replacing any existing handlers.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_TotalFightPowerChanged = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_TotalFightPowerChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_ReenterGame_Finished(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Parameterless Action, replacing any existing handlers.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			self.Event_ReenterGame_Finished = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ReenterGame_Finished on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_ResourceSyncFinished(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// The delegate type carries a List<ResourceId>, so the Lua callback receives that list
			// as its single argument.
			Action<List<ResourceId>> arg0 = (Action<List<ResourceId>>)ToLua.CheckDelegate<Action<List<ResourceId>>>(L, 2);
			self.Event_ResourceSyncFinished = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ResourceSyncFinished on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameStartServerTime(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// tolua_checkint64 reads the full 64-bit value. Going through luaL_checknumber would
			// pass through a double and lose exactness above 2^53, for example at
			// 9007199254740993.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			self.gameStartServerTime = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gameStartServerTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameStartLocalTime(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// StackTraits<DateTime>.Check converts the Lua value into a DateTime struct, so the
			// field receives its own copy of the value.
			DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			// Each of the three time setters writes only its own field; the other two are not
			// updated with it.
			self.gameStartLocalTime = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gameStartLocalTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_realTimeWhenGetServerTime(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same double-to-float narrowing as the timers, which costs precision once the value
			// grows large.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.realTimeWhenGetServerTime = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index realTimeWhenGetServerTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buildings(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// CheckObject with an explicit Type raises a Lua error unless slot 2 holds this
			// dictionary type. The field is then replaced wholesale by the script's dictionary,
			// not merged with the old entries.
			Dictionary<BuildingId, Building> arg0 = (Dictionary<BuildingId, Building>)ToLua.CheckObject(L, 2, typeof(Dictionary<BuildingId, Building>));
			self.buildings = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildings on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_workers(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same typed check and wholesale replacement as buildings.
			Dictionary<WorkerId, Worker> arg0 = (Dictionary<WorkerId, Worker>)ToLua.CheckObject(L, 2, typeof(Dictionary<WorkerId, Worker>));
			self.workers = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index workers on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resources(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same typed check and wholesale replacement as buildings.
			Dictionary<ResourceId, Resource> arg0 = (Dictionary<ResourceId, Resource>)ToLua.CheckObject(L, 2, typeof(Dictionary<ResourceId, Resource>));
			self.resources = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resources on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heros(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// heros and heroCards are keyed by the same HeroId type but are separate fields;
			// replacing one leaves the other untouched.
			Dictionary<HeroId, Hero> arg0 = (Dictionary<HeroId, Hero>)ToLua.CheckObject(L, 2, typeof(Dictionary<HeroId, Hero>));
			self.heros = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heros on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroCards(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same wholesale replacement as heros.
			Dictionary<HeroId, HeroCard> arg0 = (Dictionary<HeroId, HeroCard>)ToLua.CheckObject(L, 2, typeof(Dictionary<HeroId, HeroCard>));
			self.heroCards = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroCards on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_props(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same typed check and wholesale replacement as buildings.
			Dictionary<PropId, Prop> arg0 = (Dictionary<PropId, Prop>)ToLua.CheckObject(L, 2, typeof(Dictionary<PropId, Prop>));
			self.props = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index props on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equips(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Same typed check and wholesale replacement as buildings.
			Dictionary<EquipID, Equip> arg0 = (Dictionary<EquipID, Equip>)ToLua.CheckObject(L, 2, typeof(Dictionary<EquipID, Equip>));
			self.equips = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index equips on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pieces(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// pieces is keyed by plain int rather than an id type; otherwise it is handled like
			// the other dictionaries.
			Dictionary<int, Piece> arg0 = (Dictionary<int, Piece>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, Piece>));
			self.pieces = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pieces on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tasks(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// tasks is a List<Task>, not a dictionary, so the replacement also sets its order.
			List<Task> arg0 = (List<Task>)ToLua.CheckObject(L, 2, typeof(List<Task>));
			self.tasks = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tasks on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_legionList(IntPtr L)
	{
		try {
			// legionList is static, so no receiver is read, and a failure is reported with the
			// plain exception rather than a nil-index message.
			List<Legion> arg0 = (List<Legion>)ToLua.CheckObject(L, 2, typeof(List<Legion>));
			GameSystem.legionList = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soldiers(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			Dictionary<SoldierId, Soldier> arg0 = (Dictionary<SoldierId, Soldier>)ToLua.CheckObject(L, 2, typeof(Dictionary<SoldierId, Soldier>));
			self.soldiers = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldiers on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTotiHeroGroupDatas(IntPtr L)
	{
		try {
			// The whole list of dictionaries is replaced; no individual dictionary inside it is
			// merged.
			List<Dictionary<int, HeroGroup>> arg0 = (List<Dictionary<int, HeroGroup>>)ToLua.CheckObject(L, 2, typeof(List<Dictionary<int, HeroGroup>>));
			GameSystem.mTotiHeroGroupDatas = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIdToHeroGroupDict(IntPtr L)
	{
		try {
			// Static field replaced wholesale, like mTotiHeroGroupDatas.
			Dictionary<int, HeroGroup> arg0 = (Dictionary<int, HeroGroup>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, HeroGroup>));
			GameSystem.tIdToHeroGroupDict = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGroupHeroList(IntPtr L)
	{
		try {
			// Keyed by SoldierId, with a List<Hero> for each key; the script's dictionary replaces
			// the old one entirely.
			Dictionary<SoldierId, List<Hero>> arg0 = (Dictionary<SoldierId, List<Hero>>)ToLua.CheckObject(L, 2, typeof(Dictionary<SoldierId, List<Hero>>));
			GameSystem.heroGroupHeroList = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroGroupNameDict(IntPtr L)
	{
		try {
			// Static field replaced wholesale, with plain-exception error reporting.
			Dictionary<int, string> arg0 = (Dictionary<int, string>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, string>));
			GameSystem.heroGroupNameDict = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalPkSoldiers(IntPtr L)
	{
		try {
			// normalPkSoldiers, newNormalPkSoldiers and newAttackCityPkSoldiers are separate
			// dictionaries; setting one leaves the other two unchanged.
			Dictionary<SoldierId, int> arg0 = (Dictionary<SoldierId, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<SoldierId, int>));
			GameSystem.normalPkSoldiers = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newNormalPkSoldiers(IntPtr L)
	{
		try {
			// Same SoldierId-to-int dictionary type as normalPkSoldiers, written to its own static
			// field.
			Dictionary<SoldierId, int> arg0 = (Dictionary<SoldierId, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<SoldierId, int>));
			GameSystem.newNormalPkSoldiers = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newAttackCityPkSoldiers(IntPtr L)
	{
		try {
			// Same type again, written to its own static field.
			Dictionary<SoldierId, int> arg0 = (Dictionary<SoldierId, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<SoldierId, int>));
			GameSystem.newAttackCityPkSoldiers = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soldierPopulatonDict(IntPtr L)
	{
		object obj = null;

		try {
			obj = ToLua.ToObject(L, 1);
			GameSystem self = (GameSystem)obj;
			// Unlike the static soldier dictionaries above, this one lives on the instance, so a
			// nil receiver in slot 1 ends in the nil-index error.
			Dictionary<SoldierId, SoldierPopulation> arg0 = (Dictionary<SoldierId, SoldierPopulation>)ToLua.CheckObject(L, 2, typeof(Dictionary<SoldierId, SoldierPopulation>));
			self.soldierPopulatonDict = arg0;
			return 0;
		} catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierPopulatonDict on a nil value");
		}
	}

	#endregion
}
