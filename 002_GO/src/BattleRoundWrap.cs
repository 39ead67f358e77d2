/*
 * Exposes the BattleRound class to a ToLua state so that Lua scripts can build rounds, drive their
 * flow methods, and read or assign their fields. Register must run while the Lua state is being
 * set up, and it maps each Lua name to one static callback. Each callback reads the round from
 * stack slot 1 and its arguments from slot 2 onward, forwards the call to the BattleRound
 * instance, pushes any result, and returns how many values it pushed. Every C# exception is caught
 * and raised again as a Lua error, so none crosses into native code. heroPKParams is static on
 * BattleRound, so every round shares that one list.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is a static callback that Register hands to the Lua
/// state.
/// </summary>
public class BattleRoundWrap {
	public BattleRoundWrap() {
	}
	/// <summary>
	/// Names registered between BeginClass and EndClass become the members of the Lua-side
	/// BattleRound table. If a name is dropped from this list, its callback below still compiles
	/// but scripts can no longer reach it.
	/// </summary>
	public static void Register(LuaState L) {
		// Declares object as the base type, so Lua sees no inherited members beyond what this
		// class registers.
		L.BeginClass(typeof(BattleRound), typeof(object), "BattleRound");
		L.RegFunction("RoundFinished", (LuaCSFunction)RoundFinished);
		L.RegFunction("RoundStart", (LuaCSFunction)RoundStart);
		L.RegFunction("Fighting", (LuaCSFunction)Fighting);
		L.RegFunction("FinishCurrentRoundQuickly", (LuaCSFunction)FinishCurrentRoundQuickly);
		L.RegFunction("RoundMsgShowQuickly", (LuaCSFunction)RoundMsgShowQuickly);
		L.RegFunction("RoundFightMsgShow", (LuaCSFunction)RoundFightMsgShow);
		L.RegFunction("ShowRoundStartSkill", (LuaCSFunction)ShowRoundStartSkill);
		L.RegFunction("StartSkillFinished", (LuaCSFunction)StartSkillFinished);
		L.RegFunction("FindFirstFightType", (LuaCSFunction)FindFirstFightType);
		L.RegFunction("ShowEvents", (LuaCSFunction)ShowEvents);
		L.RegFunction("CollectHeroPKParam", (LuaCSFunction)CollectHeroPKParam);
		// Lua scripts build a round with BattleRound.New() rather than with a C# constructor call,
		// so this name is the only way to create one from script.
		L.RegFunction("New", (LuaCSFunction)_CreateBattleRound);
		// Lets Lua's tostring on a round fall back to the shared ToLua formatter.
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so a Lua read such as round.roundState calls
		// the get_ callback and an assignment calls the set_ callback with the value in slot 2.
		L.RegVar("roundState", (LuaCSFunction)get_roundState, (LuaCSFunction)set_roundState);
		L.RegVar("ASID", (LuaCSFunction)get_ASID, (LuaCSFunction)set_ASID);
		L.RegVar("DSID", (LuaCSFunction)get_DSID, (LuaCSFunction)set_DSID);
		L.RegVar("AEMT", (LuaCSFunction)get_AEMT, (LuaCSFunction)set_AEMT);
		L.RegVar("DEMT", (LuaCSFunction)get_DEMT, (LuaCSFunction)set_DEMT);
		L.RegVar("firstFightType", (LuaCSFunction)get_firstFightType, (LuaCSFunction)set_firstFightType);
		L.RegVar("fightTimer", (LuaCSFunction)get_fightTimer, (LuaCSFunction)set_fightTimer);
		L.RegVar("fightSkillIndex", (LuaCSFunction)get_fightSkillIndex, (LuaCSFunction)set_fightSkillIndex);
		L.RegVar("fightTimePoint", (LuaCSFunction)get_fightTimePoint, (LuaCSFunction)set_fightTimePoint);
		L.RegVar("skipATime", (LuaCSFunction)get_skipATime, (LuaCSFunction)set_skipATime);
		L.RegVar("fightSkillDatas", (LuaCSFunction)get_fightSkillDatas, (LuaCSFunction)set_fightSkillDatas);
		L.RegVar("aEvents", (LuaCSFunction)get_aEvents, (LuaCSFunction)set_aEvents);
		L.RegVar("dEvents", (LuaCSFunction)get_dEvents, (LuaCSFunction)set_dEvents);
		// Registered like the instance fields, but its accessors never touch slot 1 because the
		// list is static and shared by all rounds.
		L.RegVar("heroPKParams", (LuaCSFunction)get_heroPKParams, (LuaCSFunction)set_heroPKParams);
		L.EndClass();
	}
	/// <summary>
	/// Native Lua code invokes these static methods as callbacks, which ahead-of-time compiled Mono
	/// builds require this attribute to marshal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBattleRound(IntPtr L) {
		try {
			// New is called with dot syntax and gets no self, so an empty stack means a plain
			// parameterless construction.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0) {
				BattleRound obj = new BattleRound();
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any argument at all, for example BattleRound.New(1), reaches this line and raises a
			// Lua error instead of silently ignoring the extra value.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleRound.New");
		}
		catch (Exception e) {
			// Turns the C# exception into a Lua error so the script sees a normal error instead of
			// a crash in native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoundFinished(IntPtr L) {
		try {
			// The count includes the round itself, so scripts must call round:RoundFinished() with
			// colon syntax; a dot call with no round has zero arguments and fails here.
			ToLua.CheckArgsCount(L, 1);
			// Raises a Lua error when slot 1 is not a BattleRound, so the line that follows never
			// works on a wrong type.
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			bool o = obj.RoundFinished();
			// The returned flag goes back to Lua as a real boolean, not a number.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoundStart(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			obj.RoundStart();
			// Returning 0 tells Lua the call produced no values, so a script reading its result
			// gets nil.
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Fighting(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			// The bool from the fighting step goes back unchanged, so a Lua loop can test it each
			// tick.
			bool o = obj.Fighting();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FinishCurrentRoundQuickly(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			// Takes only the round, so the quick finish can't be steered by arguments from Lua.
			obj.FinishCurrentRoundQuickly();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoundMsgShowQuickly(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			obj.RoundMsgShowQuickly();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoundFightMsgShow(IntPtr L) {
		try {
			// Acts as an overload selector: the argument count, self included, decides which call
			// shape applies.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1) {
				BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
				// With no flag given, round:RoundFightMsgShow() passes false by default.
				bool o = obj.RoundFightMsgShow(false);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2) {
				BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
				// With one flag, round:RoundFightMsgShow(true) passes true; a non-boolean in slot
				// 2 raises a Lua error.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.RoundFightMsgShow(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Any other count, such as round:RoundFightMsgShow(true, 1) with three values on the
			// stack, ends here with an error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleRound.RoundFightMsgShow");
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowRoundStartSkill(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			// Like the other flow calls, this returns the round's bool directly as the only Lua
			// result.
			bool o = obj.ShowRoundStartSkill();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartSkillFinished(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			bool o = obj.StartSkillFinished();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindFirstFightType(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			// Nothing is returned to Lua; a script that needs the result reads the firstFightType
			// field afterward.
			obj.FindFirstFightType();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowEvents(IntPtr L) {
		try {
			// Expects exactly the round plus one number.
			ToLua.CheckArgsCount(L, 2);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			// Lua numbers are doubles, and the cast truncates toward zero, so
			// round:ShowEvents(3.9) passes 3 and -1.5 passes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowEvents(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectHeroPKParam(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BattleRound obj = (BattleRound)ToLua.CheckObject<BattleRound>(L, 1);
			// Fills state on the round side only; scripts see the collected values through the
			// static heroPKParams field.
			obj.CollectHeroPKParam();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roundState(IntPtr L) {
		// Declared outside the try block so the catch can still see what slot 1 held.
		object o = null;
		try {
			// Uses the unchecked ToObject, so a nil self yields null, and the field access below
			// then throws.
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			RoundState ret = obj.roundState;
			// Enum values are pushed through ToLua's general Push rather than as plain numbers.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e) {
			// Hands the self object and a nil-index message to the helper, so reading a field from
			// a nil round gets a clear index-on-nil error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roundState on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ASID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			IdWithPos ret = obj.ASID;
			// IdWithPos values go to Lua as wrapped objects, so scripts read their members as they
			// would on any bound C# object.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ASID on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DSID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			IdWithPos ret = obj.DSID;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DSID on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AEMT(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			IdWithPos ret = obj.AEMT;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AEMT on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DEMT(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			IdWithPos ret = obj.DEMT;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DEMT on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_firstFightType(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			FightType ret = obj.firstFightType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index firstFightType on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightTimer(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			float ret = obj.fightTimer;
			// The float widens to a Lua double exactly, so a value read back matches what the
			// round holds.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightTimer on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightSkillIndex(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			int ret = obj.fightSkillIndex;
			// Pushed as a Lua integer, unlike fightTimer, which is pushed as a number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightSkillIndex on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightTimePoint(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			int ret = obj.fightTimePoint;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightTimePoint on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skipATime(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			bool ret = obj.skipATime;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skipATime on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightSkillDatas(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			FightSkillData[] ret = obj.fightSkillDatas;
			// The array is pushed through the general Push overload, which handles C# arrays of
			// bound types.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightSkillDatas on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_aEvents(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			BattleEvents ret = obj.aEvents;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aEvents on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dEvents(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			BattleEvents ret = obj.dEvents;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dEvents on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroPKParams(IntPtr L) {
		try {
			// Reads the static list directly; any round passed as self, or none at all, gives the
			// same result.
			ToLua.PushSealed<List<HeroPKParam>>(L, BattleRound.heroPKParams);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_roundState(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			// Slot 2 must hold a RoundState value, and any other type raises a Lua error before
			// the field changes.
			RoundState arg0 = (RoundState)ToLua.CheckObject(L, 2, typeof(RoundState));
			obj.roundState = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roundState on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ASID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			// Slot 2 must already hold an IdWithPos object that came from C#; a plain Lua table is
			// rejected.
			IdWithPos arg0 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
			obj.ASID = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ASID on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DSID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			IdWithPos arg0 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
			obj.DSID = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DSID on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AEMT(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			IdWithPos arg0 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
			obj.AEMT = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AEMT on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DEMT(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			IdWithPos arg0 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
			obj.DEMT = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DEMT on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_firstFightType(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			FightType arg0 = (FightType)ToLua.CheckObject(L, 2, typeof(FightType));
			obj.firstFightType = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index firstFightType on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightTimer(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			// Narrowing the Lua double to float can drop precision, so 0.1 set here reads back as
			// the nearest float, not exactly 0.1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fightTimer = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightTimer on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightSkillIndex(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			// As with ShowEvents, a fractional index is truncated, so setting 2.9 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.fightSkillIndex = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightSkillIndex on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightTimePoint(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.fightTimePoint = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightTimePoint on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skipATime(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			// Requires an actual boolean, so assigning 0 or nil from Lua raises an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.skipATime = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skipATime on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightSkillDatas(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			// Converts slot 2 into a FightSkillData array, and the field is replaced as a whole,
			// not merged.
			FightSkillData[] arg0 = ToLua.CheckObjectArray<FightSkillData>(L, 2);
			obj.fightSkillDatas = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightSkillDatas on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_aEvents(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			BattleEvents arg0 = (BattleEvents)ToLua.CheckObject<BattleEvents>(L, 2);
			obj.aEvents = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aEvents on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dEvents(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleRound obj = (BattleRound)o;
			BattleEvents arg0 = (BattleEvents)ToLua.CheckObject<BattleEvents>(L, 2);
			obj.dEvents = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dEvents on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroPKParams(IntPtr L) {
		try {
			// Reads the value from slot 2 even though there is no instance, because Lua still
			// passes the table or object being assigned through as slot 1.
			List<HeroPKParam> arg0 = (List<HeroPKParam>)ToLua.CheckObject(L, 2, typeof(List<HeroPKParam>));
			// Replacing the static list changes it for every round at once, including any round
			// whose CollectHeroPKParam runs later.
			BattleRound.heroPKParams = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
