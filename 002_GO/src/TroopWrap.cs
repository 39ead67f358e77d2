/// <summary>
/// Binds the Troop MonoBehaviour into a ToLua state so Lua scripts can call its methods, read and
/// write its fields and properties, and compare or print troop objects. Register has to run while
/// the state is building its class tables, and it maps each Lua name to one of the static callbacks
/// below. Each callback gets only the raw Lua state pointer. It takes the troop from stack slot 1
/// and any arguments from the slots after it, calls the Troop member of the same name, and returns
/// how many values it pushed back. Overloaded methods pick a C# overload by counting stack slots,
/// and every callback turns a thrown exception into a Lua error so it never crosses the native
/// boundary.
/// </summary>
public class TroopWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base type lets Lua lookups that miss in this table fall
		// through to the base class's wrapper, which must be registered too. That is how members
		// not listed here, such as transform or gameObject, stay reachable. Every RegFunction,
		// RegConstant and RegVar call must sit between this BeginClass and the EndClass at the
		// bottom, because that pairing attaches them to the Troop table.
		L.BeginClass(typeof(Troop), typeof(UnityEngine.MonoBehaviour), "Troop");
		// Each string is the key scripts call through. Renaming the C# method only means editing
		// the call inside its callback. Changing the string here breaks every script that still
		// uses the old name.
		L.RegFunction("RefreshSoldierCount", RefreshSoldierCount);
		L.RegFunction("Cheer", Cheer);
		L.RegFunction("InitSoldiersAnim", InitSoldiersAnim);
		// Only one Lua name is registered for PlayAnim, even though Troop has two overloads. The
		// callback picks between them at call time by counting the arguments on the stack.
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("SetSoldiersSkin", SetSoldiersSkin);
		// Reset, Back, MoveToPos, MatchSoldiers, SoldierActorRealDie and SoldierDie follow the
		// same pattern as PlayAnim: one Lua entry, with the overload chosen by argument count
		// inside the callback.
		L.RegFunction("Reset", Reset);
		L.RegFunction("ResetToSquareFormation", ResetToSquareFormation);
		L.RegFunction("TransformFormation", TransformFormation);
		L.RegFunction("ApplyFormation", ApplyFormation);
		L.RegFunction("DoFormation", DoFormation);
		L.RegFunction("Rush", Rush);
		L.RegFunction("ComputeCenterPos", ComputeCenterPos);
		// Unity still invokes Awake, Start and Update on the troop by itself. Registering them
		// here only lets a script call them an extra time, which runs the whole body again on top
		// of Unity's own call.
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("Init", Init);
		L.RegFunction("UpdateSoldiersPos", UpdateSoldiersPos);
		L.RegFunction("UpdateSoldiersScale", UpdateSoldiersScale);
		L.RegFunction("RecordActorOriginPos", RecordActorOriginPos);
		L.RegFunction("SetDirection", SetDirection);
		L.RegFunction("SetHeroDirection", SetHeroDirection);
		L.RegFunction("Back", Back);
		L.RegFunction("MoveToPos", MoveToPos);
		L.RegFunction("InOrder", InOrder);
		L.RegFunction("EnableSoldiers", EnableSoldiers);
		// A Lua call to Update runs the same body Unity runs each frame. Calling it from a
		// script's own per-frame loop would therefore run that logic twice in one frame.
		L.RegFunction("Update", Update);
		L.RegFunction("UpdateExitBattle", UpdateExitBattle);
		L.RegFunction("SetTroopAlpha", SetTroopAlpha);
		L.RegFunction("MatchSoldiers", MatchSoldiers);
		L.RegFunction("GetAnotherTarget", GetAnotherTarget);
		L.RegFunction("CatchTarget", CatchTarget);
		L.RegFunction("IsAlive", IsAlive);
		L.RegFunction("AliveSoldierCount", AliveSoldierCount);
		L.RegFunction("NeedDieIsDead", NeedDieIsDead);
		L.RegFunction("ForceClearNeedDie", ForceClearNeedDie);
		L.RegFunction("WaitingDieCountReduce", WaitingDieCountReduce);
		L.RegFunction("UpdateActorDie", UpdateActorDie);
		L.RegFunction("ApplyDie", ApplyDie);
		L.RegFunction("FindNearSoldierActor", FindNearSoldierActor);
		L.RegFunction("OnHeroHPIsZero", OnHeroHPIsZero);
		L.RegFunction("RegisterHeroDeadEvent", RegisterHeroDeadEvent);
		L.RegFunction("AllHeroNeedDie", AllHeroNeedDie);
		L.RegFunction("HeroActorDead", HeroActorDead);
		L.RegFunction("AllHeroDie", AllHeroDie);
		L.RegFunction("SoldierActorRealDie", SoldierActorRealDie);
		L.RegFunction("SoldierDie", SoldierDie);
		L.RegFunction("RespawnSoldierActor", RespawnSoldierActor);
		L.RegFunction("ActorDie", ActorDie);
		L.RegFunction("SetHeroSoldier", SetHeroSoldier);
		L.RegFunction("SetArmyAnim", SetArmyAnim);
		L.RegFunction("IsWarriorSoldier", IsWarriorSoldier);
		L.RegFunction("Clear", Clear);
		L.RegFunction("AddVFX", AddVFX);
		L.RegFunction("RemoveVFX", RemoveVFX);
		L.RegFunction("ClearVFXs", ClearVFXs);
		L.RegFunction("UpdateVFX", UpdateVFX);
		L.RegFunction("ClearSkillObj", ClearSkillObj);
		L.RegFunction("AddSkillInfo", AddSkillInfo);
		L.RegFunction("KeepBillBoard", KeepBillBoard);
		// Lua consults the __eq metamethod for == between userdata, so troop == other in a script
		// goes through op_Equality and Unity's object comparison instead of raw identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses ToLua's shared helper, so print(troop) or tostring(troop) shows the
		// text produced by the object's C# ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The constants are plain literals stored as Lua numbers on the Troop table, so scripts
		// read them as Troop.ARMY_MIN_ACTOR_COUNT and so on. The values Lua sees change only when
		// these lines change.
		L.RegConstant("ARMY_MIN_ACTOR_COUNT", 9);
		L.RegConstant("ARMY_MID_ACTOR_COUNT", 12);
		L.RegConstant("ARMY_MAX_ACTOR_COUNT", 16);
		L.RegConstant("ARMY_MID_SOLDIER_COUNT", 1000);
		L.RegConstant("ARMY_MAX_SOLDIER_COUNT", 3000);
		L.RegConstant("ARMY_ROW_SPACE", 80);
		// 0.5 and 1.5 are exact in both float and double, so Lua compares against them without
		// rounding surprises.
		L.RegConstant("ACTOR_DIE_TIME", 0.5);
		L.RegConstant("Exit_Time_Alpha_Start", 1.5);
		// The long decimal is single-precision 0.6 widened to double. A script that tests
		// Troop.Exit_Alpha_Speed == 0.6 gets false, because Lua's 0.6 is the nearest double rather
		// than the nearest float; compare with a tolerance instead.
		L.RegConstant("Exit_Alpha_Speed", 0.6000000238418579);
		// Each RegVar pairs a getter and a setter under one Lua field name. Reading troop.heros
		// calls get_heros, and assigning troop.heros = x calls set_heros with the troop in slot 1
		// and x in slot 2.
		L.RegVar("heros", get_heros, set_heros);
		L.RegVar("soldierActors", get_soldierActors, set_soldierActors);
		L.RegVar("totalActors", get_totalActors, set_totalActors);
		L.RegVar("skillComponentSet", get_skillComponentSet, set_skillComponentSet);
		L.RegVar("vfxs", get_vfxs, set_vfxs);
		L.RegVar("armyBack", get_armyBack, set_armyBack);
		L.RegVar("isRightArmy", get_isRightArmy, set_isRightArmy);
		L.RegVar("troopIndex", get_troopIndex, set_troopIndex);
		L.RegVar("run", get_run, set_run);
		L.RegVar("mSoldier", get_mSoldier, set_mSoldier);
		L.RegVar("mArmyGroup", get_mArmyGroup, set_mArmyGroup);
		L.RegVar("troopTargetPos", get_troopTargetPos, set_troopTargetPos);
		L.RegVar("speedFactor", get_speedFactor, set_speedFactor);
		L.RegVar("targetTroop", get_targetTroop, set_targetTroop);
		L.RegVar("direction", get_direction, set_direction);
		L.RegVar("troopCenterPos", get_troopCenterPos, set_troopCenterPos);
		L.RegVar("actorCenterPos", get_actorCenterPos, set_actorCenterPos);
		L.RegVar("isArcher", get_isArcher, set_isArcher);
		L.RegVar("arrowType", get_arrowType, set_arrowType);
		L.RegVar("formation", get_formation, set_formation);
		L.RegVar("formatPos", get_formatPos, set_formatPos);
		L.RegVar("readyForDieCount", get_readyForDieCount, set_readyForDieCount);
		L.RegVar("needDieCount", get_needDieCount, set_needDieCount);
		L.RegVar("totalNeedDieCount", get_totalNeedDieCount, set_totalNeedDieCount);
		L.RegVar("hasDeadSoldierCount", get_hasDeadSoldierCount, set_hasDeadSoldierCount);
		L.RegVar("soldierCountPerActor", get_soldierCountPerActor, set_soldierCountPerActor);
		L.RegVar("restSoldierCount", get_restSoldierCount, set_restSoldierCount);
		L.RegVar("noActorRestSoldierCountForSoldierDie", get_noActorRestSoldierCountForSoldierDie, set_noActorRestSoldierCountForSoldierDie);
		L.RegVar("noActorRestSoldierCountForCreateActor", get_noActorRestSoldierCountForCreateActor, set_noActorRestSoldierCountForCreateActor);
		L.RegVar("dieTimer", get_dieTimer, set_dieTimer);
		L.RegVar("exitTimer", get_exitTimer, set_exitTimer);
		L.RegVar("exitAlpha", get_exitAlpha, set_exitAlpha);
		// enableFormation and actorFullCount are static on Troop. Reading or writing them through
		// any troop touches one shared value for every troop in the battle.
		L.RegVar("enableFormation", get_enableFormation, set_enableFormation);
		L.RegVar("actorFullCount", get_actorFullCount, set_actorFullCount);
		L.RegVar("soldierCountPerRow", get_soldierCountPerRow, set_soldierCountPerRow);
		L.RegVar("armyPosOffset", get_armyPosOffset, set_armyPosOffset);
		L.RegVar("fightActorMaxCount", get_fightActorMaxCount, set_fightActorMaxCount);
		L.RegVar("fighting", get_fighting, set_fighting);
		L.RegVar("soldierCountAfterFighting", get_soldierCountAfterFighting, set_soldierCountAfterFighting);
		L.RegVar("currentScaleByCount", get_currentScaleByCount, set_currentScaleByCount);
		L.RegVar("enableSoldierScaleByCount", get_enableSoldierScaleByCount, set_enableSoldierScaleByCount);
		L.RegVar("heroAnimWeaponType", get_heroAnimWeaponType, set_heroAnimWeaponType);
		// The capitalised names from here on are registered alongside the lower-case fields above.
		// Lua keys are case-sensitive, so troop.fighting and troop.Fighting are separate entries,
		// each reaching its own Troop member.
		L.RegVar("Fighting", get_Fighting, set_Fighting);
		L.RegVar("Formation", get_Formation, set_Formation);
		L.RegVar("EnableFormation", get_EnableFormation, set_EnableFormation);
		L.RegVar("IsRightArmy", get_IsRightArmy, set_IsRightArmy);
		L.RegVar("SpeedFactor", get_SpeedFactor, set_SpeedFactor);
		L.RegVar("Direction", get_Direction, set_Direction);
		L.RegVar("TargetTroop", get_TargetTroop, set_TargetTroop);
		L.RegVar("IsArcher", get_IsArcher, set_IsArcher);
		L.RegVar("ArrowType", get_ArrowType, set_ArrowType);
		L.RegVar("RunToFight", get_RunToFight, set_RunToFight);
		// A null setter registers no assignment callback, so Lua can read SoldierId, Soldier,
		// ArmyGroup, TroopCenterPos, ActorCenterPos, SoldierActors, TotalSoldierActors,
		// WaitingDieCount and HeroAnimWeaponType but cannot change them through this binding.
		L.RegVar("SoldierId", get_SoldierId, null);
		L.RegVar("Soldier", get_Soldier, null);
		L.RegVar("ArmyGroup", get_ArmyGroup, null);
		L.RegVar("TroopIndex", get_TroopIndex, set_TroopIndex);
		L.RegVar("ExitTimer", get_ExitTimer, set_ExitTimer);
		L.RegVar("TroopCenterPos", get_TroopCenterPos, null);
		L.RegVar("ActorCenterPos", get_ActorCenterPos, null);
		L.RegVar("BasePos", get_BasePos, set_BasePos);
		// TroopTargetPos is the reverse case: it has only a setter. A script can assign
		// troop.TroopTargetPos, but reading it finds no getter; the lower-case troopTargetPos has
		// one.
		L.RegVar("TroopTargetPos", null, set_TroopTargetPos);
		L.RegVar("SoldierActors", get_SoldierActors, null);
		L.RegVar("TotalSoldierActors", get_TotalSoldierActors, null);
		L.RegVar("BattleState", get_BattleState, set_BattleState);
		L.RegVar("CurrentState", get_CurrentState, set_CurrentState);
		L.RegVar("WaitingDieCount", get_WaitingDieCount, null);
		L.RegVar("HeroAnimWeaponType", get_HeroAnimWeaponType, null);
		// EndClass closes the Troop table opened by BeginClass. Any registration placed after it
		// would no longer belong to Troop.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction shape.
	/// Ahead-of-time compiled platforms need this so the Lua library can call it through a function
	/// pointer; every callback below carries the same attribute for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshSoldierCount(System.IntPtr L)
	{
		// The body sits in try because a C# exception must not unwind through the Lua C stack. The
		// catch hands it to toluaL_exception, which raises it as a Lua error the script can catch
		// with pcall.
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one value is on the stack, the
			// troop itself. So troop:RefreshSoldierCount() works, while
			// troop.RefreshSoldierCount() with no self fails here with a count of 0.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<Troop> makes sure slot 1 holds a Troop and raises a Lua error otherwise.
			// The cast that follows only changes the static type the compiler sees.
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.RefreshSoldierCount();
			// Returning 0 tells Lua the call produced no results, so the script receives nothing
			// back.
			return 0;
		}
		catch (System.Exception e)
		{
			// The value toluaL_exception returns is passed straight back as the callback's result,
			// the usual way a Lua C function ends after raising an error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Cheer(System.IntPtr L)
	{
		try
		{
			// Cheer needs two slots: the troop, then one boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// luaL_checkboolean requires an actual Lua boolean and does not apply Lua truthiness.
			// Passing nil or 0 here raises an argument error instead of meaning false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Cheer(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitSoldiersAnim(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.InitSoldiersAnim();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayAnim(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument, including the troop in slot 1. A call such as
			// troop:PlayAnim('run') therefore arrives with a count of 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two slots call the overload that takes only the animation name. Three slots add the
			// boolean from slot 3 as the second parameter.
			if (count == 2)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.PlayAnim(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.PlayAnim(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, including a call with only the troop or with extra trailing
				// arguments, reaches luaL_throw. The message names the method so the script's
				// error shows which call was malformed.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Troop.PlayAnim");
			}
		}
		catch (System.Exception e)
		{
			// luaL_throw itself raises the Lua error, so the catch here only sees exceptions
			// thrown by the checks or by PlayAnim itself.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSoldiersSkin(System.IntPtr L)
	{
		try
		{
			// Exactly two slots: the troop and the skin name string, which is passed to
			// SetSoldiersSkin unchanged.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetSoldiersSkin(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			// Reset is chosen purely by count. One slot calls the parameterless overload, and two
			// slots treat slot 2 as the ArmyGroup argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				obj.Reset();
				return 0;
			}
			else if (count == 2)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				// CheckObject<ArmyGroup> raises a Lua error if slot 2 holds some other C# type, so
				// a wrong argument never reaches Reset.
				ArmyGroup arg0 = (ArmyGroup)LuaInterface.ToLua.CheckObject<ArmyGroup>(L, 2);
				obj.Reset(arg0);
				return 0;
			}
			else
			{
				// A count of 0, or of 3 or more, has no matching overload and ends here with an
				// error naming Troop.Reset.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Troop.Reset");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetToSquareFormation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.ResetToSquareFormation();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TransformFormation(System.IntPtr L)
	{
		try
		{
			// TransformFormation takes the target Formation from slot 2. Compare ApplyFormation
			// below, which takes a boolean instead, and DoFormation, which takes nothing.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// Formation is read through the untyped CheckObject with an explicit typeof. VFXID,
			// FlyType, WeaponType and the SoldierActor state types are read the same way, while
			// class arguments such as SoldierActor use the generic CheckObject<T>.
			Formation arg0 = (Formation)LuaInterface.ToLua.CheckObject(L, 2, typeof(Formation));
			obj.TransformFormation(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ApplyFormation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// The boolean in slot 2 is checked strictly, so ApplyFormation(nil) from Lua is an
			// error rather than a false argument.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ApplyFormation(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFormation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.DoFormation();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Rush(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.Rush();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ComputeCenterPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// The Vector3 returned by ComputeCenterPos is a value type. The script receives the
			// vector as it was at this moment, and later changes to the troop do not update it.
			UnityEngine.Vector3 o = obj.ComputeCenterPos();
			LuaInterface.ToLua.Push(L, o);
			// Returning 1 tells Lua that exactly one result, the pushed vector, was left on the
			// stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			// Awake, Start and Init take only the troop. Calling them from Lua re-runs their
			// bodies on an existing troop rather than creating anything new.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateSoldiersPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.UpdateSoldiersPos();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateSoldiersScale(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.UpdateSoldiersScale();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecordActorOriginPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.RecordActorOriginPos();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDirection(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// luaL_checknumber yields a double, and the cast narrows it to float. For example, 0.1
			// from Lua reaches SetDirection as 0.100000001490116.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetDirection(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetHeroDirection(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// SetHeroDirection takes no argument besides the troop, unlike SetDirection above,
			// which reads its value from slot 2.
			obj.SetHeroDirection();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Back(System.IntPtr L)
	{
		try
		{
			// Back has two arities. One slot calls Back(), and two slots pass the strict boolean
			// from slot 2 to Back(bool).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				obj.Back();
				return 0;
			}
			else if (count == 2)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.Back(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Troop.Back");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveToPos(System.IntPtr L)
	{
		try
		{
			// MoveToPos maps three arities to three overloads: none, one boolean, or two booleans.
			// The booleans go in slot order, so slot 2 becomes the first parameter and slot 3 the
			// second.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				obj.MoveToPos();
				return 0;
			}
			else if (count == 2)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.MoveToPos(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.MoveToPos(arg0, arg1);
				return 0;
			}
			else
			{
				// Four or more slots, or a call with no troop at all, fall through to this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Troop.MoveToPos");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InOrder(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.InOrder();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnableSoldiers(System.IntPtr L)
	{
		try
		{
			// EnableSoldiers takes the troop and one number.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// The cast to int truncates toward zero, so 3.7 from Lua calls EnableSoldiers(3) and
			// -1.5 calls EnableSoldiers(-1). Numbers outside int range give an unspecified result,
			// because the conversion is unchecked.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EnableSoldiers(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateExitBattle(System.IntPtr L)
	{
		try
		{
			// UpdateExitBattle takes only the troop. Whatever timing it applies comes from the
			// troop's own fields, such as exitTimer and exitAlpha, which scripts can also read and
			// write through the vars registered above.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.UpdateExitBattle();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTroopAlpha(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// The alpha arrives as a double and is narrowed to float before SetTroopAlpha sees it.
			// The binding applies no range clamp, so values outside 0 to 1 are passed on
			// unchanged.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetTroopAlpha(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MatchSoldiers(System.IntPtr L)
	{
		try
		{
			// MatchSoldiers uses the same one-or-two-slot dispatch as Back: the bare call, or the
			// call with one strict boolean.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				obj.MatchSoldiers();
				return 0;
			}
			else if (count == 2)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.MatchSoldiers(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Troop.MatchSoldiers");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAnotherTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// Slot 2 must be a SoldierActor, which is handed to GetAnotherTarget as its only
			// argument.
			SoldierActor arg0 = (SoldierActor)LuaInterface.ToLua.CheckObject<SoldierActor>(L, 2);
			SoldierActor o = obj.GetAnotherTarget(arg0);
			// The returned actor is pushed back, and returning 1 makes it the single result the
			// script receives.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CatchTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			bool o = obj.CatchTarget();
			// lua_pushboolean maps the C# bool to a Lua boolean, so the script always gets true or
			// false.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsAlive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			bool o = obj.IsAlive();
			// IsAlive's result is returned as a plain Lua boolean that a script can test directly
			// in an if.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AliveSoldierCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			int o = obj.AliveSoldierCount();
			// lua_pushinteger sends the count as a Lua number. A count of 0 is still truthy in
			// Lua, so scripts must compare the result with 0 rather than test it directly.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NeedDieIsDead(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// NeedDieIsDead, like the other bool queries here, leaves exactly one boolean on the
			// stack and returns 1.
			bool o = obj.NeedDieIsDead();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ForceClearNeedDie(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// ForceClearNeedDie takes no argument besides the troop, so whatever it clears is
			// decided entirely by the troop's current state.
			obj.ForceClearNeedDie();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int WaitingDieCountReduce(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// The amount to reduce by is truncated to int, so WaitingDieCountReduce(2.9) reduces
			// by 2. The binding does not check for negative or oversized amounts.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WaitingDieCountReduce(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateActorDie(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.UpdateActorDie();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ApplyDie(System.IntPtr L)
	{
		try
		{
			// ApplyDie needs three slots: the troop, then two SoldierActors passed to ApplyDie in
			// the same order they appear on the stack.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			SoldierActor arg0 = (SoldierActor)LuaInterface.ToLua.CheckObject<SoldierActor>(L, 2);
			SoldierActor arg1 = (SoldierActor)LuaInterface.ToLua.CheckObject<SoldierActor>(L, 3);
			obj.ApplyDie(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindNearSoldierActor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			SoldierActor arg0 = (SoldierActor)LuaInterface.ToLua.CheckObject<SoldierActor>(L, 2);
			// The count from slot 3 is truncated to int before FindNearSoldierActor gets it. For
			// example, 4.5 asks for 4.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<SoldierActor> o = obj.FindNearSoldierActor(arg0, arg1);
			// PushSealed sends the list back as a wrapped C# object rather than a Lua table. Lua
			// reaches its items through the list's own members, which requires a wrapper
			// registered for List<SoldierActor>.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnHeroHPIsZero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// Slot 2 must be a Hero. Lua calls OnHeroHPIsZero directly here, in addition to any
			// route RegisterHeroDeadEvent sets up.
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
			obj.OnHeroHPIsZero(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterHeroDeadEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// RegisterHeroDeadEvent takes only the troop. Calling it more than once from Lua
			// invokes the registration more than once, since nothing in this binding guards
			// against repeats.
			obj.RegisterHeroDeadEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AllHeroNeedDie(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// AllHeroNeedDie and HeroActorDead each return one Lua boolean computed by the troop.
			// Neither takes an argument.
			bool o = obj.AllHeroNeedDie();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HeroActorDead(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			bool o = obj.HeroActorDead();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AllHeroDie(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.AllHeroDie();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SoldierActorRealDie(System.IntPtr L)
	{
		try
		{
			// SoldierActorRealDie is dispatched by count alone, not by type. Two slots always take
			// the int overload and three always take the two-actor overload, so passing one actor
			// with two slots fails the number check.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				// The int from slot 2 is truncated toward zero before the int overload runs.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.SoldierActorRealDie(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				// With three slots, both extra arguments must be SoldierActors, and they are
				// passed in the order they sit on the stack.
				SoldierActor arg0 = (SoldierActor)LuaInterface.ToLua.CheckObject<SoldierActor>(L, 2);
				SoldierActor arg1 = (SoldierActor)LuaInterface.ToLua.CheckObject<SoldierActor>(L, 3);
				obj.SoldierActorRealDie(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Troop.SoldierActorRealDie");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SoldierDie(System.IntPtr L)
	{
		try
		{
			// Each slot from 3 to 5 adds one more strict boolean, filling SoldierDie's overloads
			// left to right. A count of 4, for example, calls SoldierDie(int, bool, bool), and
			// there is no way to pass a later boolean while leaving out an earlier one.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				// The first argument is always the number in slot 2, truncated to int, whichever
				// overload is picked.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.SoldierDie(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SoldierDie(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.SoldierDie(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.SoldierDie(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Only counts of 2 to 5 are accepted. A bare troop, or six or more arguments, ends
				// in this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Troop.SoldierDie");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RespawnSoldierActor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Only the IEnumerator RespawnSoldierActor returns is pushed. This callback never
			// calls MoveNext on it, so any stepwise work it holds waits for whatever the script
			// hands it to.
			System.Collections.IEnumerator o = obj.RespawnSoldierActor(arg0);
			// Push wraps the enumerator as a C# object for Lua, and returning 1 makes it the
			// call's only result.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ActorDie(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// ActorDie takes a single SoldierActor from slot 2, unlike ApplyDie and the three-slot
			// SoldierActorRealDie, which take two.
			SoldierActor arg0 = (SoldierActor)LuaInterface.ToLua.CheckObject<SoldierActor>(L, 2);
			obj.ActorDie(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetHeroSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.SetHeroSoldier();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetArmyAnim(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// SetArmyAnim's strict boolean means a script cannot pass nil to mean off. It has to
			// pass false.
			obj.SetArmyAnim(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsWarriorSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// IsWarriorSoldier answers from the troop's own state and takes no argument.
			bool o = obj.IsWarriorSoldier();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// Clear takes only the troop. Any teardown it performs happens immediately within this
			// Lua call.
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddVFX(System.IntPtr L)
	{
		try
		{
			// AddVFX needs three slots: the troop, a VFXID and a strict boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// The VFXID is read through the untyped CheckObject. Its value is also the key type of
			// the troop's vfxs dictionary exposed below.
			VFXID arg0 = (VFXID)LuaInterface.ToLua.CheckObject(L, 2, typeof(VFXID));
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.AddVFX(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveVFX(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// RemoveVFX takes the same VFXID kind that AddVFX was given.
			VFXID arg0 = (VFXID)LuaInterface.ToLua.CheckObject(L, 2, typeof(VFXID));
			obj.RemoveVFX(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearVFXs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// ClearVFXs and UpdateVFX take only the troop and act on the effects the troop already
			// holds.
			obj.ClearVFXs();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateVFX(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			obj.UpdateVFX();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearSkillObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// ClearSkillObj takes no argument. Its counterpart AddSkillInfo below is the only call
			// here that returns a skill object to Lua.
			obj.ClearSkillObj();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddSkillInfo(System.IntPtr L)
	{
		try
		{
			// AddSkillInfo needs four slots: the troop, a number truncated to int, a string, and a
			// strict boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			SkillInfo o = obj.AddSkillInfo(arg0, arg1, arg2);
			// PushObject hands the new SkillInfo back as the single result, so the script can keep
			// working with the entry it just added.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int KeepBillBoard(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Troop obj = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 1);
			// ToQuaternion reads slot 2 as a Quaternion, which is a value type, so KeepBillBoard
			// receives its own copy of the rotation.
			UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
			obj.KeepBillBoard(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua calls __eq with the two operands in slots 1 and 2, so exactly two are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's == operator, which treats a destroyed
			// object as equal to null. So two different troops that have both been destroyed
			// compare equal, and a destroyed troop compares equal to a null operand.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heros(System.IntPtr L)
	{
		// o is declared before the try so the catch can still see what came out of slot 1 and pass
		// it to toluaL_exception along with the nil-index message. Every instance getter and
		// setter below repeats this shape.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check. If the object is not a Troop, the direct
			// cast throws InvalidCastException; if slot 1 is nil, the member access throws
			// NullReferenceException. Both are caught below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			SoldierActor ret = obj.heros;
			LuaInterface.ToLua.Push(L, ret);
			// Returning 1 makes the pushed value the result of the Lua field read.
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing o lets toluaL_exception report a nil slot 1 with the message given here, so
			// a script sees which field it tried to read on nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heros on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soldierActors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// soldierActors and totalActors are both List<SoldierActor>. Both getters hand them
			// back through PushSealed, as C# list objects rather than Lua tables.
			System.Collections.Generic.List<SoldierActor> ret = obj.soldierActors;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierActors on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_totalActors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			System.Collections.Generic.List<SoldierActor> ret = obj.totalActors;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index totalActors on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_skillComponentSet(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			SkillShowSet ret = obj.skillComponentSet;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skillComponentSet on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_vfxs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The vfxs dictionary is keyed by the same VFXID values AddVFX and RemoveVFX take.
			// Reading it gives Lua the dictionary object itself as a wrapped C# value.
			System.Collections.Generic.Dictionary<VFXID, UnityEngine.GameObject> ret = obj.vfxs;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_armyBack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// Boolean fields such as armyBack go out through lua_pushboolean, so a script always
			// reads true or false.
			bool ret = obj.armyBack;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index armyBack on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isRightArmy(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.isRightArmy;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isRightArmy on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_troopIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.troopIndex;
			// Int fields are pushed with lua_pushinteger, so the script reads whole numbers with
			// no fractional part.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_run(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.run;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index run on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mSoldier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			Soldier ret = obj.mSoldier;
			// PushObject sends the Soldier back as a Lua object. The same call is used for
			// mArmyGroup below and for the Soldier and ArmyGroup properties.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mArmyGroup(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			ArmyGroup ret = obj.mArmyGroup;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroup on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_troopTargetPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// troopTargetPos is a Vector3 field. Reading it gives the script the vector's value at
			// the time of the read.
			UnityEngine.Vector3 ret = obj.troopTargetPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopTargetPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_speedFactor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.speedFactor;
			// lua_pushnumber widens the float to double exactly, so a speedFactor of 0.1f reads in
			// Lua as 0.100000001490116, not 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speedFactor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_targetTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The target troop is pushed back as a Troop, so a script can chain field reads such
			// as troop.targetTroop.troopIndex, which fail with the nil-index message if the target
			// is unset.
			Troop ret = obj.targetTroop;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index targetTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_direction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.direction;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index direction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_troopCenterPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			UnityEngine.Vector3 ret = obj.troopCenterPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopCenterPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_actorCenterPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			UnityEngine.Vector3 ret = obj.actorCenterPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index actorCenterPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isArcher(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.isArcher;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isArcher on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_arrowType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// FlyType values are pushed with the general Push overload, and set_arrowType reads
			// them back through the untyped CheckObject.
			FlyType ret = obj.arrowType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_formation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			Formation ret = obj.formation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index formation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_formatPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// formatPos is pushed as a Vector3 array. Its length is whatever array the troop
			// currently holds, including one a script assigned through set_formatPos.
			UnityEngine.Vector3[] ret = obj.formatPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index formatPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_readyForDieCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The die counters readyForDieCount, needDieCount, totalNeedDieCount and
			// hasDeadSoldierCount are plain int reads. Whatever value the troop holds, negative
			// included, reaches Lua unchanged.
			int ret = obj.readyForDieCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index readyForDieCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_needDieCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.needDieCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needDieCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_totalNeedDieCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.totalNeedDieCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index totalNeedDieCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hasDeadSoldierCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.hasDeadSoldierCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasDeadSoldierCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soldierCountPerActor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.soldierCountPerActor;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCountPerActor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_restSoldierCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.restSoldierCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index restSoldierCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_noActorRestSoldierCountForSoldierDie(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// Both noActorRestSoldierCount fields are read as ints with no conversion beyond
			// lua_pushinteger.
			int ret = obj.noActorRestSoldierCountForSoldierDie;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noActorRestSoldierCountForSoldierDie on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_noActorRestSoldierCountForCreateActor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.noActorRestSoldierCountForCreateActor;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noActorRestSoldierCountForCreateActor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dieTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// dieTimer, exitTimer and exitAlpha are floats widened to Lua numbers. Compare them
			// with tolerances, for the same reason given for speedFactor.
			float ret = obj.dieTimer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dieTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_exitTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.exitTimer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index exitTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_exitAlpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.exitAlpha;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index exitAlpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableFormation(System.IntPtr L)
	{
		try
		{
			// enableFormation is static, so this getter reads Troop.enableFormation directly and
			// never looks at slot 1. Every troop returns the same value.
			LuaInterface.LuaDLL.lua_pushboolean(L, Troop.enableFormation);
			return 1;
		}
		catch (System.Exception e)
		{
			// With no instance involved there is no nil-index case to report, so the catch uses
			// the two-argument toluaL_exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_actorFullCount(System.IntPtr L)
	{
		try
		{
			// actorFullCount is the other static field, read the same way without touching any
			// troop instance.
			LuaInterface.LuaDLL.lua_pushinteger(L, Troop.actorFullCount);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soldierCountPerRow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// soldierCountPerRow is per troop, unlike actorFullCount just above, so it goes back
			// through slot 1 and the nil-index handling.
			int ret = obj.soldierCountPerRow;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCountPerRow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_armyPosOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.armyPosOffset;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index armyPosOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fightActorMaxCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.fightActorMaxCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fightActorMaxCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fighting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.fighting;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fighting on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soldierCountAfterFighting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// soldierCountAfterFighting is a plain int read, pushed as a Lua integer.
			int ret = obj.soldierCountAfterFighting;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCountAfterFighting on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentScaleByCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.currentScaleByCount;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentScaleByCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableSoldierScaleByCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.enableSoldierScaleByCount;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableSoldierScaleByCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroAnimWeaponType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The lower-case heroAnimWeaponType field is pushed as a WeaponType value.
			WeaponType ret = obj.heroAnimWeaponType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroAnimWeaponType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Fighting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// Fighting is the property counterpart of the fighting field. This getter reads the
			// property, so whatever logic the property runs on get is part of the read.
			bool ret = obj.Fighting;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Fighting on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Formation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			Formation ret = obj.Formation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Formation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EnableFormation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.EnableFormation;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableFormation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsRightArmy(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.IsRightArmy;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRightArmy on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpeedFactor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.SpeedFactor;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SpeedFactor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Direction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.Direction;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			Troop ret = obj.TargetTroop;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsArcher(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.IsArcher;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsArcher on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ArrowType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			FlyType ret = obj.ArrowType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ArrowType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RunToFight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool ret = obj.RunToFight;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RunToFight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoldierId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// SoldierId is read-only from Lua and comes back as a SoldierId value through the
			// general Push overload.
			SoldierId ret = obj.SoldierId;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Soldier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			Soldier ret = obj.Soldier;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Soldier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ArmyGroup(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			ArmyGroup ret = obj.ArmyGroup;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ArmyGroup on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TroopIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int ret = obj.TroopIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TroopIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExitTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float ret = obj.ExitTimer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ExitTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TroopCenterPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			UnityEngine.Vector3 ret = obj.TroopCenterPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TroopCenterPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ActorCenterPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			UnityEngine.Vector3 ret = obj.ActorCenterPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorCenterPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BasePos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			UnityEngine.Vector3 ret = obj.BasePos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BasePos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoldierActors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			System.Collections.Generic.List<SoldierActor> ret = obj.SoldierActors;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierActors on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TotalSoldierActors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			System.Collections.Generic.List<SoldierActor> ret = obj.TotalSoldierActors;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalSoldierActors on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BattleState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// BattleState and CurrentState are types nested in SoldierActor, read here at troop
			// level. Both have setters further down.
			SoldierActor.SoldierBattleState ret = obj.BattleState;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			SoldierActor.State ret = obj.CurrentState;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WaitingDieCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// WaitingDieCount is read-only here. Scripts change the waiting count through
			// WaitingDieCountReduce rather than by assignment.
			int ret = obj.WaitingDieCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WaitingDieCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HeroAnimWeaponType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// HeroAnimWeaponType is a string property and goes out through lua_pushstring. Scripts
			// therefore get a string from this name but a WeaponType value from the lower-case
			// heroAnimWeaponType.
			string ret = obj.HeroAnimWeaponType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroAnimWeaponType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heros(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Lua calls a setter with the object in slot 1 and the assigned value in slot 2, which
			// is why every setter reads its value from slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The assigned value must be a SoldierActor. Another C# type is rejected by
			// CheckObject<SoldierActor> before the field changes.
			SoldierActor arg0 = (SoldierActor)LuaInterface.ToLua.CheckObject<SoldierActor>(L, 2);
			obj.heros = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heros on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_soldierActors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// Assignment replaces the troop's list with whatever List<SoldierActor> slot 2 holds.
			// A script therefore passes a C# list object, such as one read back through
			// get_soldierActors.
			System.Collections.Generic.List<SoldierActor> arg0 = (System.Collections.Generic.List<SoldierActor>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SoldierActor>));
			obj.soldierActors = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierActors on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_totalActors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// totalActors is replaced the same way as soldierActors. The binding does not keep the
			// two lists in step with each other.
			System.Collections.Generic.List<SoldierActor> arg0 = (System.Collections.Generic.List<SoldierActor>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SoldierActor>));
			obj.totalActors = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index totalActors on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_skillComponentSet(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// skillComponentSet must be a SkillShowSet and replaces the troop's current set.
			SkillShowSet arg0 = (SkillShowSet)LuaInterface.ToLua.CheckObject<SkillShowSet>(L, 2);
			obj.skillComponentSet = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skillComponentSet on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_vfxs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The dictionary type must match Dictionary<VFXID, GameObject> exactly. Assigning it
			// swaps the collection that AddVFX, RemoveVFX and ClearVFXs act on.
			System.Collections.Generic.Dictionary<VFXID, UnityEngine.GameObject> arg0 = (System.Collections.Generic.Dictionary<VFXID, UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<VFXID, UnityEngine.GameObject>));
			obj.vfxs = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_armyBack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// Boolean setters use the strict check, so troop.armyBack = nil is an error rather
			// than a way to clear the flag.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.armyBack = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index armyBack on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isRightArmy(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isRightArmy = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isRightArmy on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The index is truncated toward zero, so troop.troopIndex = 2.9 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.troopIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_run(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.run = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index run on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mSoldier(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// mSoldier and mArmyGroup are replaced with objects of their exact types taken from
			// slot 2.
			Soldier arg0 = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 2);
			obj.mSoldier = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mArmyGroup(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			ArmyGroup arg0 = (ArmyGroup)LuaInterface.ToLua.CheckObject<ArmyGroup>(L, 2);
			obj.mArmyGroup = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroup on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopTargetPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// Vector3 is a value type, so the troop stores its own copy. Changing the Lua vector
			// afterwards does not move the stored target.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.troopTargetPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopTargetPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_speedFactor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The double from Lua is narrowed to float before storing. Reading it back, for
			// example 0.1, returns 0.100000001490116.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.speedFactor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speedFactor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_targetTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// targetTroop must be another Troop. Assigning the troop to itself is not prevented
			// here.
			Troop arg0 = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 2);
			obj.targetTroop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index targetTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_direction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.direction = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index direction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopCenterPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// troopCenterPos and actorCenterPos can be written here even though their capitalised
			// property forms are read-only.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.troopCenterPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopCenterPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_actorCenterPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.actorCenterPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index actorCenterPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isArcher(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isArcher = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isArcher on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_arrowType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The arrow type is read through the untyped CheckObject with typeof(FlyType),
			// matching how its getter pushed it.
			FlyType arg0 = (FlyType)LuaInterface.ToLua.CheckObject(L, 2, typeof(FlyType));
			obj.arrowType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_formation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			Formation arg0 = (Formation)LuaInterface.ToLua.CheckObject(L, 2, typeof(Formation));
			obj.formation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index formation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_formatPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// CheckStructArray<Vector3> takes slot 2 as a Vector3 array, and formatPos becomes
			// that array. The length is not checked against any soldier or actor count.
			UnityEngine.Vector3[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			obj.formatPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index formatPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_readyForDieCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// Die counters can be written directly. Nothing here checks them against needDieCount
			// or totalNeedDieCount, so keeping the counters consistent is left to the caller.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.readyForDieCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index readyForDieCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needDieCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.needDieCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needDieCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_totalNeedDieCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.totalNeedDieCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index totalNeedDieCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hasDeadSoldierCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.hasDeadSoldierCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasDeadSoldierCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_soldierCountPerActor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.soldierCountPerActor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCountPerActor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_restSoldierCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// restSoldierCount is written as given after truncation, with no check against zero or
			// against the troop's soldier counts.
			obj.restSoldierCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index restSoldierCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_noActorRestSoldierCountForSoldierDie(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.noActorRestSoldierCountForSoldierDie = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noActorRestSoldierCountForSoldierDie on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_noActorRestSoldierCountForCreateActor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.noActorRestSoldierCountForCreateActor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noActorRestSoldierCountForCreateActor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dieTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// dieTimer, exitTimer and exitAlpha accept any number. The double is narrowed to float
			// with no range clamp.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.dieTimer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dieTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_exitTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.exitTimer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index exitTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_exitAlpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.exitAlpha = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index exitAlpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableFormation(System.IntPtr L)
	{
		try
		{
			// Even for a static field the assigned value is in slot 2, since slot 1 still holds
			// the table or troop the script assigned through.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Writing the static changes the setting for every troop at once, not just the one the
			// script named.
			Troop.enableFormation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_actorFullCount(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// actorFullCount is the shared static int, truncated from the Lua number before it is
			// stored.
			Troop.actorFullCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_soldierCountPerRow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// soldierCountPerRow is stored after truncation. A value of 0 is not rejected here.
			obj.soldierCountPerRow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCountPerRow on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_armyPosOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.armyPosOffset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index armyPosOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fightActorMaxCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// fightActorMaxCount is written as a truncated int with no lower or upper bound
			// applied.
			obj.fightActorMaxCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fightActorMaxCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fighting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.fighting = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fighting on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_soldierCountAfterFighting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.soldierCountAfterFighting = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCountAfterFighting on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentScaleByCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// currentScaleByCount is narrowed to float. enableSoldierScaleByCount below is the
			// strict boolean that goes with it.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.currentScaleByCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentScaleByCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableSoldierScaleByCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableSoldierScaleByCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableSoldierScaleByCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroAnimWeaponType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// WeaponType is read through the untyped CheckObject. The string property
			// HeroAnimWeaponType has no setter, so this field is the only one of the two a script
			// can assign.
			WeaponType arg0 = (WeaponType)LuaInterface.ToLua.CheckObject(L, 2, typeof(WeaponType));
			obj.heroAnimWeaponType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroAnimWeaponType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Fighting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// Assigning Fighting goes through the property setter, while assigning fighting writes
			// the field directly. From a script the two names are not interchangeable.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Fighting = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Fighting on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Formation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// The Formation property setter takes the same kind of value as the formation field
			// and TransformFormation's argument.
			Formation arg0 = (Formation)LuaInterface.ToLua.CheckObject(L, 2, typeof(Formation));
			obj.Formation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Formation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EnableFormation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableFormation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableFormation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsRightArmy(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsRightArmy = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRightArmy on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SpeedFactor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// SpeedFactor and Direction are set through properties, again narrowing the Lua double
			// to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SpeedFactor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SpeedFactor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Direction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Direction = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// TargetTroop is the property route to the target troop, separate from the targetTroop
			// field setter.
			Troop arg0 = (Troop)LuaInterface.ToLua.CheckObject<Troop>(L, 2);
			obj.TargetTroop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsArcher(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsArcher = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsArcher on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ArrowType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			FlyType arg0 = (FlyType)LuaInterface.ToLua.CheckObject(L, 2, typeof(FlyType));
			obj.ArrowType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ArrowType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RunToFight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// RunToFight is a strict boolean, so a script must pass true or false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.RunToFight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RunToFight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TroopIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// TroopIndex goes through the property setter after the same truncation as troopIndex.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TroopIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TroopIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ExitTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ExitTimer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ExitTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BasePos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// BasePos is a value-type Vector3, so the stored position does not follow later edits
			// to the Lua vector.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.BasePos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BasePos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TroopTargetPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			// This is the only way Lua reaches TroopTargetPos, since the name has no getter.
			obj.TroopTargetPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TroopTargetPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BattleState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// BattleState is read with typeof(SoldierActor.SoldierBattleState). Values of any
			// other type fail the check before the troop changes.
			SoldierActor.SoldierBattleState arg0 = (SoldierActor.SoldierBattleState)LuaInterface.ToLua.CheckObject(L, 2, typeof(SoldierActor.SoldierBattleState));
			obj.BattleState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Troop obj = (Troop)o;
			// CurrentState takes a SoldierActor.State value. The binding does not check whether
			// the change is a valid transition from the current state.
			SoldierActor.State arg0 = (SoldierActor.State)LuaInterface.ToLua.CheckObject(L, 2, typeof(SoldierActor.State));
			obj.CurrentState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentState on a nil value");
		}
	}
}
