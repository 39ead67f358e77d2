/*
 * Lets Lua scripts use the BattleField MonoBehaviour through a ToLua state, calling its methods
 * and reading or assigning its fields by name. Register runs once while the state is set up. It
 * opens a Lua class table for BattleField with MonoBehaviour as its base, attaches one static C
 * function per method or property, and then closes the table. Each callback reads its arguments
 * from the Lua stack, with the BattleField object at index 1 for instance members, converts them
 * to C# types, forwards the call, pushes any result and returns how many values it pushed. Nothing
 * is stored here: all data lives in the BattleField object or its static members, and every C#
 * exception becomes a Lua error before the callback returns.
 */
using System;
using LuaInterface;

public class BattleFieldWrap
{
    /// <summary>
    /// This must run before any script touches BattleField. Each string below is the exact key a
    /// script uses, so renaming one breaks every Lua caller of that name even if the C# member
    /// keeps its name.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Every registration must sit between BeginClass and EndClass to land in the BattleField
        // table. Naming MonoBehaviour as the base lets a lookup that misses here fall through to
        // that type's table.
        L.BeginClass(typeof(BattleField), typeof(UnityEngine.MonoBehaviour), "BattleField");
        // Each string is paired with the static callback of the same name further down, which
        // unpacks the stack for that method. Scripts call these with colon syntax so that the
        // object arrives at index 1.
        L.RegFunction("PrefabArmy", PrefabArmy);
        L.RegFunction("PrefabHeroAnim", PrefabHeroAnim);
        L.RegFunction("GetSoldierActorAnimData", GetSoldierActorAnimData);
        L.RegFunction("ComputeArmyPosY", ComputeArmyPosY);
        L.RegFunction("LoadOnceResAsync", LoadOnceResAsync);
        L.RegFunction("LoadReLoadResEveryBattleAsync", LoadReLoadResEveryBattleAsync);
        L.RegFunction("Start", Start);
        L.RegFunction("Init", Init);
        L.RegFunction("HideCurrentScene", HideCurrentScene);
        L.RegFunction("UnloadRes", UnloadRes);
        L.RegFunction("InitMyArmys", InitMyArmys);
        L.RegFunction("InitLeftArmys", InitLeftArmys);
        L.RegFunction("InitRightArmys", InitRightArmys);
        L.RegFunction("GetRoundArmys", GetRoundArmys);
        L.RegFunction("ReMatchRoundArmys", ReMatchRoundArmys);
        L.RegFunction("MatchAndRun", MatchAndRun);
        L.RegFunction("ResetBase", ResetBase);
        L.RegFunction("DestroyArmys", DestroyArmys);
        L.RegFunction("ClearArmys", ClearArmys);
        L.RegFunction("Reset", Reset);
        L.RegFunction("Show", Show);
        L.RegFunction("Update", Update);
        L.RegFunction("AllArmyCheer", AllArmyCheer);
        L.RegFunction("ChangeState", ChangeState);
        L.RegFunction("EnterState", EnterState);
        L.RegFunction("ExitState", ExitState);
        L.RegFunction("UpdateState", UpdateState);
        L.RegFunction("BattleStart", BattleStart);
        L.RegFunction("IsBattlling", IsBattlling);
        L.RegFunction("ArmysPrepare", ArmysPrepare);
        L.RegFunction("OnFinishedOneBattle", OnFinishedOneBattle);
        L.RegFunction("BattleFinish", BattleFinish);
        L.RegFunction("ClearArmySkillObjEvent", ClearArmySkillObjEvent);
        L.RegFunction("NextRoundStart", NextRoundStart);
        L.RegFunction("StopAllArmys", StopAllArmys);
        L.RegFunction("HideDeadArmy", HideDeadArmy);
        L.RegFunction("ShowArmy", ShowArmy);
        // ParseArmyBaseDatas is the only static member in this parsing group. Scripts call it with
        // a dot and no object, and its callback reads data from index 1.
        L.RegFunction("ParseFightData", ParseFightData);
        L.RegFunction("ParseArmyDatas", ParseArmyDatas);
        L.RegFunction("ParseArmyBaseDatas", ParseArmyBaseDatas);
        L.RegFunction("ComputeTroopPosOffset", ComputeTroopPosOffset);
        L.RegFunction("ParseFightSkillDatas", ParseFightSkillDatas);
        L.RegFunction("ParseFightSkillData", ParseFightSkillData);
        L.RegFunction("ParseSkillEffectEx", ParseSkillEffectEx);
        L.RegFunction("ParseEventData", ParseEventData);
        L.RegFunction("ShowBuffVFX", ShowBuffVFX);
        L.RegFunction("SetArmyToPos", SetArmyToPos);
        L.RegFunction("ShowBattleEvent", ShowBattleEvent);
        L.RegFunction("ProcessCheckCollide", ProcessCheckCollide);
        L.RegFunction("CheckArmysCollide", CheckArmysCollide);
        L.RegFunction("ArmyRushCheck", ArmyRushCheck);
        L.RegFunction("EnableStartFightSFX", EnableStartFightSFX);
        L.RegFunction("PlayEnterBattleFieldSFX", PlayEnterBattleFieldSFX);
        L.RegFunction("PlayRandomFightSFX", PlayRandomFightSFX);
        // The formation view entries and the fight request entries after them are plain instance
        // calls. Their callbacks only check types and argument counts and enforce no ordering
        // between them.
        L.RegFunction("ViewFormation", ViewFormation);
        L.RegFunction("ViewFormationFinish", ViewFormationFinish);
        L.RegFunction("ViewRobberFormation", ViewRobberFormation);
        L.RegFunction("ViewRobberFormationFinish", ViewRobberFormationFinish);
        L.RegFunction("ViewRobberBossFormation", ViewRobberBossFormation);
        L.RegFunction("InvadeViewFormation", InvadeViewFormation);
        L.RegFunction("TutorialFight", TutorialFight);
        L.RegFunction("TutorialFightCallback", TutorialFightCallback);
        L.RegFunction("CallPVPFight", CallPVPFight);
        L.RegFunction("CallInvadeFight", CallInvadeFight);
        L.RegFunction("CallRobberFight", CallRobberFight);
        L.RegFunction("FightCallback", FightCallback);
        L.RegFunction("FightCallbackWithParam", FightCallbackWithParam);
        // These two battle log entries are static and take no BattleField, so scripts can call
        // them on the class table when no instance exists.
        L.RegFunction("LoadLocalBattleLog", LoadLocalBattleLog);
        L.RegFunction("SaveLocalBattleLog", SaveLocalBattleLog);
        L.RegFunction("InitArmy", InitArmy);
        L.RegFunction("PrepareStartBattle", PrepareStartBattle);
        L.RegFunction("EnterBattleFieldReset", EnterBattleFieldReset);
        L.RegFunction("ShowArmys", ShowArmys);
        L.RegFunction("ResetArmys", ResetArmys);
        L.RegFunction("StartBattle", StartBattle);
        L.RegFunction("DelayShowSkipButton", DelayShowSkipButton);
        L.RegFunction("DelayShowDefault", DelayShowDefault);
        L.RegFunction("SkipBattle", SkipBattle);
        L.RegFunction("KeepSoldiersBillBoard", KeepSoldiersBillBoard);
        // These are metamethods rather than named methods. Lua reaches them through == between two
        // userdata and through tostring(), never by calling "__eq" or "__tostring" directly.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar pairs a getter with a setter, so a script reads or assigns the property like a
        // table field. ROUND_MODE and the VFX_POS_X names look like constants but are backed by
        // members that these setters can overwrite at run time.
        L.RegVar("ROUND_MODE", get_ROUND_MODE, set_ROUND_MODE);
        L.RegVar("BATTLE_FIELD_CENTER_POS", get_BATTLE_FIELD_CENTER_POS, set_BATTLE_FIELD_CENTER_POS);
        L.RegVar("ARMY_ENTER_BF_DISTANCE_X", get_ARMY_ENTER_BF_DISTANCE_X, set_ARMY_ENTER_BF_DISTANCE_X);
        L.RegVar("ARMY_OUT_SIDE_INIT_POS_X", get_ARMY_OUT_SIDE_INIT_POS_X, set_ARMY_OUT_SIDE_INIT_POS_X);
        // RegConstant stores the literal given here in the class table when this runs. Scripts see
        // exactly that number, and nothing links it to any C# member later, so a change on one
        // side is not seen on the other.
        L.RegConstant("ARMY_INIT_START_POS_Y", 850);
        L.RegConstant("ARMY_POS_Y_DISTANCE", -550);
        L.RegConstant("ARMY_MOVE_SPEED_X", 150);
        L.RegConstant("USE_ACTOR_AI_POS", -250);
        L.RegConstant("BATTLE_MESSAGE_START_POS", -80);
        L.RegVar("VFX_POS_X_WATER", get_VFX_POS_X_WATER, set_VFX_POS_X_WATER);
        L.RegVar("VFX_POS_X_COMMON_LEFT", get_VFX_POS_X_COMMON_LEFT, set_VFX_POS_X_COMMON_LEFT);
        // CHEER_TIME_3 is 5.5, so these constants reach Lua as plain numbers, and a timer compared
        // against them is compared numerically rather than as an integer.
        L.RegConstant("CHEER_TIME_1", 1);
        L.RegConstant("CHEER_TIME_2", 4);
        L.RegConstant("CHEER_TIME_3", 5.5);
        L.RegConstant("Side_Offset_X", 250);
        L.RegConstant("Back_Offset_X", 1500);
        L.RegConstant("COLLIDE_SIZE", 250);
        L.RegConstant("AUTO_MOVE_SPEED", 40);
        L.RegConstant("ARMY_START_RUSH_SPACE", 600);
        // instance is static: its getter ignores any receiver, and its setter replaces the single
        // shared reference that every script reads.
        L.RegVar("instance", get_instance, set_instance);
        L.RegVar("battleField3D", get_battleField3D, set_battleField3D);
        L.RegVar("battleFieldArmyContainer", get_battleFieldArmyContainer, set_battleFieldArmyContainer);
        L.RegVar("battleFieldRecycle", get_battleFieldRecycle, set_battleFieldRecycle);
        L.RegVar("normalFightSFX", get_normalFightSFX, set_normalFightSFX);
        L.RegVar("arrowFightSFX", get_arrowFightSFX, set_arrowFightSFX);
        L.RegVar("horseFightSFX", get_horseFightSFX, set_horseFightSFX);
        L.RegVar("currentFightSFXList", get_currentFightSFXList, set_currentFightSFXList);
        L.RegVar("battleFieldResLoaded", get_battleFieldResLoaded, set_battleFieldResLoaded);
        // These soldier counters have both a getter and a setter, so scripts can reset or adjust
        // them directly. Each setter truncates the number it receives to an int.
        L.RegVar("atkSoldierDeadCount", get_atkSoldierDeadCount, set_atkSoldierDeadCount);
        L.RegVar("defSoldierDeadCount", get_defSoldierDeadCount, set_defSoldierDeadCount);
        L.RegVar("atkRescueNum", get_atkRescueNum, set_atkRescueNum);
        L.RegVar("defRescueNum", get_defRescueNum, set_defRescueNum);
        L.RegVar("sceneContainer", get_sceneContainer, set_sceneContainer);
        L.RegVar("scenePrefabContainer", get_scenePrefabContainer, set_scenePrefabContainer);
        L.RegVar("prefabArmy", get_prefabArmy, set_prefabArmy);
        L.RegVar("prefabHeroAnim", get_prefabHeroAnim, set_prefabHeroAnim);
        L.RegVar("prefabSoldierAnimAssets", get_prefabSoldierAnimAssets, set_prefabSoldierAnimAssets);
        L.RegVar("leftTroop", get_leftTroop, set_leftTroop);
        L.RegVar("rightTroop", get_rightTroop, set_rightTroop);
        L.RegVar("leftTroops", get_leftTroops, set_leftTroops);
        L.RegVar("rightTroops", get_rightTroops, set_rightTroops);
        // aEmptySIds and dEmptySIds keep their C# names and hand scripts the List<IdWithPos>
        // objects themselves.
        L.RegVar("aEmptySIds", get_aEmptySIds, set_aEmptySIds);
        L.RegVar("dEmptySIds", get_dEmptySIds, set_dEmptySIds);
        L.RegVar("myArmyPos", get_myArmyPos, set_myArmyPos);
        L.RegVar("enemyArmyPos", get_enemyArmyPos, set_enemyArmyPos);
        // Assigning currentState here only writes the field. None of the work that ChangeState,
        // EnterState or ExitState do on a transition runs.
        L.RegVar("currentState", get_currentState, set_currentState);
        L.RegVar("battleFlow", get_battleFlow, set_battleFlow);
        L.RegVar("atkSoldierCountChange", get_atkSoldierCountChange, set_atkSoldierCountChange);
        L.RegVar("defSoldierCountChange", get_defSoldierCountChange, set_defSoldierCountChange);
        L.RegVar("doFormationTimer", get_doFormationTimer, set_doFormationTimer);
        L.RegVar("skillTimer", get_skillTimer, set_skillTimer);
        L.RegVar("armyBattlePos", get_armyBattlePos, set_armyBattlePos);
        L.RegVar("fightInitPosY", get_fightInitPosY, set_fightInitPosY);
        L.RegVar("troopPosOffset", get_troopPosOffset, set_troopPosOffset);
        L.RegVar("cheerTimer", get_cheerTimer, set_cheerTimer);
        L.RegVar("cheer", get_cheer, set_cheer);
        L.RegVar("startTimer", get_startTimer, set_startTimer);
        L.RegVar("preSkillLaunched", get_preSkillLaunched, set_preSkillLaunched);
        L.RegVar("battleStarted", get_battleStarted, set_battleStarted);
        L.RegVar("armyRushing", get_armyRushing, set_armyRushing);
        L.RegVar("callExitBattleField", get_callExitBattleField, set_callExitBattleField);
        L.RegVar("hasShowFirstFight", get_hasShowFirstFight, set_hasShowFirstFight);
        L.RegVar("enableFightSFX", get_enableFightSFX, set_enableFightSFX);
        L.RegVar("playRandomFightSFX", get_playRandomFightSFX, set_playRandomFightSFX);
        L.RegVar("fightCounter", get_fightCounter, set_fightCounter);
        // A null setter makes these entries read-only from Lua, so assigning TroopPosOffset,
        // BattleStarted, LeftArmys, RightArmys, AtkArmy, DefArmy or Instance fails. The lower-case
        // entries registered above remain writable.
        L.RegVar("TroopPosOffset", get_TroopPosOffset, null);
        // The capitalised names are registered as separate properties with their own callbacks,
        // and each reaches the C# member spelled exactly that way. A script can use either
        // spelling, and Lua treats the two as different keys.
        L.RegVar("AtkSoldierDeadCount", get_AtkSoldierDeadCount, set_AtkSoldierDeadCount);
        L.RegVar("DefSoldierDeadCount", get_DefSoldierDeadCount, set_DefSoldierDeadCount);
        L.RegVar("AtkRescueNum", get_AtkRescueNum, set_AtkRescueNum);
        L.RegVar("DefRescueNum", get_DefRescueNum, set_DefRescueNum);
        L.RegVar("BattleStarted", get_BattleStarted, null);
        L.RegVar("BattleFlow", get_BattleFlow, set_BattleFlow);
        L.RegVar("LeftArmys", get_LeftArmys, null);
        L.RegVar("RightArmys", get_RightArmys, null);
        L.RegVar("AtkArmy", get_AtkArmy, null);
        L.RegVar("DefArmy", get_DefArmy, null);
        L.RegVar("Instance", get_Instance, null);
        // After this line the class table is complete. Any member added to BattleField later stays
        // out of reach from Lua until it is registered above.
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the callback as callable from native code, which AOT builds require for
    /// functions handed to the Lua library. PrefabArmy takes no extra arguments, and
    /// CheckArgsCount(1) admits only the object, so a dot call with nothing passed fails the count
    /// check. The resulting GameObject is pushed with PushSealed, which picks the metatable from
    /// the declared type because GameObject cannot be subclassed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PrefabArmy(IntPtr L)
    {
        // The whole body is wrapped so that bad arguments and exceptions thrown inside BattleField
        // both return to the script as Lua errors. Without it they would unwind through the native
        // Lua frames.
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            UnityEngine.GameObject o = obj.PrefabArmy();
            ToLua.PushSealed(L, o);
            // The return value is the number of values pushed. It must match the pushes, or the
            // caller receives missing or stray values.
            return 1;
        }
        catch (Exception e)
        {
            // toluaL_exception raises the exception as a Lua error in the calling script. Its int
            // result only satisfies the callback signature.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same shape as PrefabArmy: only the object is passed, and one GameObject comes back
    /// through PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PrefabHeroAnim(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            UnityEngine.GameObject o = obj.PrefabHeroAnim();
            ToLua.PushSealed(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one numeric key after the object and returns a Spine SkeletonDataAsset.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSoldierActorAnimData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            // luaL_checknumber yields a double, and the cast truncates toward zero. A script
            // passing 3.7 asks for key 3, and -1.5 becomes -1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            Spine.Unity.SkeletonDataAsset o = obj.GetSoldierActorAnimData(arg0);
            // Plain Push is used here instead of PushSealed, so the metatable comes from the
            // object's actual run-time type.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns a float to Lua as a number. The int argument is truncated the same way as in
    /// GetSoldierActorAnimData, so fractional input never reaches ComputeArmyPosY.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ComputeArmyPosY(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            float o = obj.ComputeArmyPosY(arg0);
            // Widening float to double is exact, so Lua receives the same value C# computed.
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Expects a Lua function at index 2. CheckDelegate wraps it as a System.Action, and a value
    /// that is not a function raises an error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadOnceResAsync(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            System.Collections.IEnumerator o = obj.LoadOnceResAsync(arg0);
            // The IEnumerator is pushed as it is and not started here. Running it, for example on
            // a coroutine runner, is up to the script.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Follows the same pattern as LoadOnceResAsync, taking a Lua function and returning an
    /// unstarted enumerator. Nothing here chains the two loads, so a script that needs both must
    /// drive both enumerators.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadReLoadResEveryBattleAsync(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            System.Collections.IEnumerator o = obj.LoadReLoadResEveryBattleAsync(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Unity also calls a MonoBehaviour method named Start on its own, so a call from Lua adds a
    /// run rather than replacing Unity's.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Start(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.Start();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The callback enforces no order: Init can be called before or after Start, any number of
    /// times, and each call goes straight through.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.Init();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the object and returns nothing. The script gets no sign of what was hidden.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HideCurrentScene(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.HideCurrentScene();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A zero-argument instance call. Any later use of unloaded resources by other calls is not
    /// guarded here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnloadRes(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.UnloadRes();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// InitMyArmys, InitLeftArmys and InitRightArmys have separate Lua names. Only the right-side
    /// version takes a flag, so calling the other two with an extra argument fails the count check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitMyArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.InitMyArmys();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes exactly one value, the object; any extra argument makes CheckArgsCount raise an error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitLeftArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.InitLeftArmys();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// luaL_checkboolean requires a real boolean. Passing nil or a number raises an error instead
    /// of counting as false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitRightArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.InitRightArmys(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two IdWithPos values go in at indices 2 and 3 and map to the first and second parameters in
    /// that order. CheckObject rejects values of another type, and nothing comes back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetRoundArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            IdWithPos arg0 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
            IdWithPos arg1 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 3);
            obj.GetRoundArmys(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Another object-only call. ReMatchRoundArmys and MatchAndRun are separate entries, and
    /// neither calls the other here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReMatchRoundArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.ReMatchRoundArmys();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns nothing to Lua, so a script learns the outcome only by reading the properties
    /// registered in Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MatchAndRun(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.MatchAndRun();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// ResetBase is registered apart from Reset and ResetArmys. Each name reaches only its own C#
    /// method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetBase(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.ResetBase();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// DestroyArmys and ClearArmys are distinct C# methods under distinct Lua names. This callback
    /// takes only the object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DestroyArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.DestroyArmys();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A zero-argument instance call, so passing anything after the object fails CheckArgsCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.ClearArmys();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The bool is required. Calling Reset with only the object fails the count check rather than
    /// defaulting the flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.Reset(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Show takes one boolean after the object, and luaL_checkboolean rejects nil, so hiding needs
    /// an explicit false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Show(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.Show(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Unity also calls a method named Update every frame while the component is active and
    /// enabled. A call from Lua runs it one extra time on top of that.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.Update();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One boolean after the object is passed straight to AllArmyCheer, and nothing is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AllArmyCheer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.AllArmyCheer(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The BattleState argument is read with the non-generic CheckObject and a Type, then cast. A
    /// value of another type raises an error before ChangeState runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ChangeState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            BattleState arg0 = (BattleState)ToLua.CheckObject(L, 2, typeof(BattleState));
            obj.ChangeState(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// EnterState and ExitState are exposed on their own, so a script can call either one without
    /// ChangeState. Nothing here checks the passed state against currentState.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EnterState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            BattleState arg0 = (BattleState)ToLua.CheckObject(L, 2, typeof(BattleState));
            obj.EnterState(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Unpacks its argument the same way as EnterState, so scripts must pass a BattleState value,
    /// not a name or number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ExitState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            BattleState arg0 = (BattleState)ToLua.CheckObject(L, 2, typeof(BattleState));
            obj.ExitState(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the object. Any per-frame use has to come from the caller, because nothing here
    /// schedules it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.UpdateState();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// BattleStart is a different method from StartBattle(bool). A script that swaps the two names
    /// is caught only because their argument counts differ.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BattleStart(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.BattleStart();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The odd name IsBattlling is the exact Lua key. The result is pushed as a boolean, so the
    /// script gets true or false, never nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsBattlling(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool o = obj.IsBattlling();
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One boolean after the object. No value is returned to the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ArmysPrepare(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ArmysPrepare(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Wraps the Lua function at index 2 as a System.Action before handing it to
    /// OnFinishedOneBattle. What invokes it, and when, is decided by that method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnFinishedOneBattle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.OnFinishedOneBattle(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Picks the C# overload by the number of stack values alone: one value calls BattleFinish(),
    /// and two call BattleFinish(bool). A dot call with nothing passed has count 0 and ends at
    /// luaL_throw.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BattleFinish(IntPtr L)
    {
        try
        {
            // lua_gettop counts every passed value, including the object at index 1, which is why
            // the counts below are one more than the C# parameter counts.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                obj.BattleFinish();
                return 0;
            }
            else if (count == 2)
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
                obj.BattleFinish(arg0);
                return 0;
            }
            // Reached only when no branch matched. The message names the method so that the script
            // error points at this call.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleField.BattleFinish");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An object-only call whose only effect is whatever ClearArmySkillObjEvent does on the C#
    /// side.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearArmySkillObjEvent(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.ClearArmySkillObjEvent();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns an IEnumerator without starting it, so a script that just calls NextRoundStart and
    /// drops the result sees nothing run from that call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int NextRoundStart(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            System.Collections.IEnumerator o = obj.NextRoundStart();
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the object, and CheckArgsCount(1) rejects any extra value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StopAllArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.StopAllArmys();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes two IdWithPos values, at indices 2 and 3, in the same order as GetRoundArmys. Nothing
    /// is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HideDeadArmy(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            IdWithPos arg0 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
            IdWithPos arg1 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 3);
            obj.HideDeadArmy(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Four stack values: the object, a boolean, an IdWithPos and a second boolean, forwarded in
    /// that order. The Troop that ShowArmy returns is pushed by its run-time type, and a null one
    /// reaches Lua as nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowArmy(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            IdWithPos arg1 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 3);
            bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
            Troop o = obj.ShowArmy(arg0, arg1, arg2);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A SimpleJson.JsonObject at index 2 and a BattleType at index 3. A Lua table is not a
    /// JsonObject, so scripts must pass an object already built on the C# side.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseFightData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            BattleType arg1 = (BattleType)ToLua.CheckObject(L, 3, typeof(BattleType));
            obj.ParseFightData(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Argument order is the boolean first and then the JsonArray, the reverse of the order used by
    /// ParseFightSkillDatas.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseArmyDatas(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            SimpleJson.JsonArray arg1 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 3);
            obj.ParseArmyDatas(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This method is static, so no object is passed: type checks start at index 1, and every
    /// argument is data. Each branch fixes the arity and the type of the first argument, string or
    /// JsonArray, then passes null for every trailing parameter the script left out. A call with a
    /// string and one list, for example, becomes ParseArmyBaseDatas(text, list, null, null, null).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseArmyBaseDatas(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // CheckTypes only inspects types. Each branch then reads the values with ToString and
            // ToObject and no further checks, so a change to a parameter type has to be made in
            // both places.
            if (count == 2 && TypeChecker.CheckTypes<string, System.Collections.Generic.List<ArmyGroup>>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                var arg1 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 2);
                BattleField.ParseArmyBaseDatas(arg0, arg1, null, null, null);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<SimpleJson.JsonArray, System.Collections.Generic.List<ArmyGroup>>(L, 1))
            {
                SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.ToObject(L, 1);
                var arg1 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 2);
                BattleField.ParseArmyBaseDatas(arg0, arg1, null, null, null);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<SimpleJson.JsonArray, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.List<ArmyGroup>>(L, 1))
            {
                // With three or four arguments the JsonArray branch is tested before the string
                // branch, while with two or five the string branch comes first. When one value
                // passes both checks, this order decides which overload runs.
                SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.ToObject(L, 1);
                var arg1 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 2);
                var arg2 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 3);
                BattleField.ParseArmyBaseDatas(arg0, arg1, arg2, null, null);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.List<ArmyGroup>>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                var arg1 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 2);
                var arg2 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 3);
                BattleField.ParseArmyBaseDatas(arg0, arg1, arg2, null, null);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<SimpleJson.JsonArray, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.Dictionary<HeroId, Hero>>(L, 1))
            {
                SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.ToObject(L, 1);
                var arg1 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 2);
                var arg2 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 3);
                // The hero dictionary is passed as the same C# Dictionary object the script holds,
                // not a copy.
                var arg3 = (System.Collections.Generic.Dictionary<HeroId, Hero>)ToLua.ToObject(L, 4);
                BattleField.ParseArmyBaseDatas(arg0, arg1, arg2, arg3, null);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<string, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.Dictionary<HeroId, Hero>>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                var arg1 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 2);
                var arg2 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 3);
                var arg3 = (System.Collections.Generic.Dictionary<HeroId, Hero>)ToLua.ToObject(L, 4);
                BattleField.ParseArmyBaseDatas(arg0, arg1, arg2, arg3, null);
                return 0;
            }
            else if (count == 5 && TypeChecker.CheckTypes<string, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.Dictionary<HeroId, Hero>, System.Collections.Generic.Dictionary<HeroId, SoldierId>>(L, 1))
            {
                string arg0 = ToLua.ToString(L, 1);
                var arg1 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 2);
                var arg2 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 3);
                var arg3 = (System.Collections.Generic.Dictionary<HeroId, Hero>)ToLua.ToObject(L, 4);
                var arg4 = (System.Collections.Generic.Dictionary<HeroId, SoldierId>)ToLua.ToObject(L, 5);
                // The five-argument branches are the only ones that forward a non-null value for
                // the last parameter.
                BattleField.ParseArmyBaseDatas(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            else if (count == 5 && TypeChecker.CheckTypes<SimpleJson.JsonArray, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.List<ArmyGroup>, System.Collections.Generic.Dictionary<HeroId, Hero>, System.Collections.Generic.Dictionary<HeroId, SoldierId>>(L, 1))
            {
                SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.ToObject(L, 1);
                var arg1 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 2);
                var arg2 = (System.Collections.Generic.List<ArmyGroup>)ToLua.ToObject(L, 3);
                var arg3 = (System.Collections.Generic.Dictionary<HeroId, Hero>)ToLua.ToObject(L, 4);
                var arg4 = (System.Collections.Generic.Dictionary<HeroId, SoldierId>)ToLua.ToObject(L, 5);
                BattleField.ParseArmyBaseDatas(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            // Any other arity or type mix, including a colon call that puts the class table at
            // index 1, ends here with an error naming the method.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleField.ParseArmyBaseDatas");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An object-only call. The static troopPosOffset and the read-only TroopPosOffset are the
    /// properties a script can read afterwards.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ComputeTroopPosOffset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.ComputeTroopPosOffset();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A JsonArray at index 2 and a FightSkillData array at index 3. CheckObjectArray turns
    /// whatever the script passes into a C# FightSkillData[] before the call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseFightSkillDatas(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
            FightSkillData[] arg1 = ToLua.CheckObjectArray<FightSkillData>(L, 3);
            obj.ParseFightSkillDatas(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a single JsonObject and a single FightSkillData. The FightSkillData is the object the
    /// script passed, not a new one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseFightSkillData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            FightSkillData arg1 = (FightSkillData)ToLua.CheckObject<FightSkillData>(L, 3);
            obj.ParseFightSkillData(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Four values: the object, a JsonObject, a List&lt;SkillEffectEx&gt; and a boolean. The list
    /// is the same C# object the script holds, so entries the method adds or removes can be seen
    /// from Lua afterwards.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseSkillEffectEx(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            System.Collections.Generic.List<SkillEffectEx> arg1 = (System.Collections.Generic.List<SkillEffectEx>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<SkillEffectEx>));
            bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
            obj.ParseSkillEffectEx(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A JsonObject and a BattleEvents value, both read with the generic CheckObject, which raises
    /// an error on a value of another type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseEventData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            BattleEvents arg1 = (BattleEvents)ToLua.CheckObject<BattleEvents>(L, 3);
            obj.ParseEventData(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Chooses among three overloads by stack height. Three values call ShowBuffVFX(id, troop),
    /// four add one boolean, and five add two. Any other count reaches luaL_throw.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowBuffVFX(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                // The VFXID goes through the non-generic CheckObject with a Type in every branch,
                // so each overload checks it the same way.
                VFXID arg0 = (VFXID)ToLua.CheckObject(L, 2, typeof(VFXID));
                Troop arg1 = (Troop)ToLua.CheckObject<Troop>(L, 3);
                obj.ShowBuffVFX(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                VFXID arg0 = (VFXID)ToLua.CheckObject(L, 2, typeof(VFXID));
                Troop arg1 = (Troop)ToLua.CheckObject<Troop>(L, 3);
                bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
                obj.ShowBuffVFX(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                VFXID arg0 = (VFXID)ToLua.CheckObject(L, 2, typeof(VFXID));
                Troop arg1 = (Troop)ToLua.CheckObject<Troop>(L, 3);
                bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
                // Both trailing flags must be real booleans. Passing nil for the first one while
                // setting the second is rejected.
                bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
                obj.ShowBuffVFX(arg0, arg1, arg2, arg3);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleField.ShowBuffVFX");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Four values: the object, a Troop, an ArmyGroup, and a number that is truncated to int. For
    /// example, 2.9 arrives as 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetArmyToPos(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            Troop arg0 = (Troop)ToLua.CheckObject<Troop>(L, 2);
            ArmyGroup arg1 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 3);
            int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
            obj.SetArmyToPos(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The boolean comes before the dictionary. The returned enumerator is pushed without being
    /// started, so the script must run it for anything to happen.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowBattleEvent(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // The dictionary is read through a Type-based CheckObject as Dictionary<IdWithPos,
            // List<int>>, and a value of another type raises an error.
            System.Collections.Generic.Dictionary<IdWithPos, System.Collections.Generic.List<int>> arg1 = (System.Collections.Generic.Dictionary<IdWithPos, System.Collections.Generic.List<int>>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<IdWithPos, System.Collections.Generic.List<int>>));
            System.Collections.IEnumerator o = obj.ShowBattleEvent(arg0, arg1);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two Troop values at indices 2 and 3, in parameter order. Nothing is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ProcessCheckCollide(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            Troop arg0 = (Troop)ToLua.CheckObject<Troop>(L, 2);
            Troop arg1 = (Troop)ToLua.CheckObject<Troop>(L, 3);
            obj.ProcessCheckCollide(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The Troop array, a Vector3 and a Troop are forwarded in that order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CheckArmysCollide(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            Troop[] arg0 = ToLua.CheckObjectArray<Troop>(L, 2);
            // Vector3 is a struct, so the method gets a copy, and any change it makes to the
            // parameter never reaches the script's value.
            UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
            Troop arg2 = (Troop)ToLua.CheckObject<Troop>(L, 4);
            obj.CheckArmysCollide(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A single boolean after the object, passed straight through.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ArmyRushCheck(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ArmyRushCheck(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// EnableStartFightSFX takes a boolean, while the enableFightSFX property is a separate entry.
    /// Calling the method does not assign the property through this callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EnableStartFightSFX(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.EnableStartFightSFX(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An object-only call with no return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayEnterBattleFieldSFX(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.PlayEnterBattleFieldSFX();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua keys are case-sensitive, so this PlayRandomFightSFX method and the playRandomFightSFX
    /// boolean property do not collide. The enumerator returned is pushed unstarted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayRandomFightSFX(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            System.Collections.IEnumerator o = obj.PlayRandomFightSFX(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one number, truncated to int, so a script passing 4.5 views 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ViewFormation(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ViewFormation(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a JsonObject. ViewFormationFinish is a separate entry from ViewFormation, and this
    /// callback does not check that ViewFormation ran first.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ViewFormationFinish(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            obj.ViewFormationFinish(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one Robber after the object. CheckObject raises an error for a value of another type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ViewRobberFormation(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            Robber arg0 = (Robber)ToLua.CheckObject<Robber>(L, 2);
            obj.ViewRobberFormation(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The JsonObject comes first and the Robber second, mapped in that order to the C# parameters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ViewRobberFormationFinish(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            Robber arg1 = (Robber)ToLua.CheckObject<Robber>(L, 3);
            obj.ViewRobberFormationFinish(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes the same single Robber argument as ViewRobberFormation but reaches a different C#
    /// method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ViewRobberBossFormation(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            Robber arg0 = (Robber)ToLua.CheckObject<Robber>(L, 2);
            obj.ViewRobberBossFormation(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one InvadeTarget. The name order is reversed compared with ViewFormation, and scripts
    /// must use InvadeViewFormation exactly as spelled.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InvadeViewFormation(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            InvadeTarget arg0 = (InvadeTarget)ToLua.CheckObject<InvadeTarget>(L, 2);
            obj.InvadeViewFormation(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An object-only call, paired by name with TutorialFightCallback below. This callback does not
    /// link the two.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TutorialFight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.TutorialFight();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a JsonObject, with no string overload, unlike FightCallback. Passing a JSON string
    /// here raises a type error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TutorialFightCallback(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
            obj.TutorialFightCallback(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two numbers, each truncated to int before the call, so 7.9 and 2.1 arrive as 7 and 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CallPVPFight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.CallPVPFight(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An InvadeTarget first, then a number truncated to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CallInvadeFight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            InvadeTarget arg0 = (InvadeTarget)ToLua.CheckObject<InvadeTarget>(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.CallInvadeFight(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A Robber first, then a number truncated to int. Same layout as CallInvadeFight.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CallRobberFight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            Robber arg0 = (Robber)ToLua.CheckObject<Robber>(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.CallRobberFight(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Both overloads take one argument, so the count cannot pick between them; the type at index 2
    /// does. A JsonObject goes to FightCallback(JsonObject), and a Lua string goes to
    /// FightCallback(string). Anything that passes neither check ends at luaL_throw.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FightCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && TypeChecker.CheckTypes<SimpleJson.JsonObject>(L, 2))
            {
                // The object is still checked with CheckObject, but the argument is read with
                // ToObject because CheckTypes has already confirmed its type.
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
                obj.FightCallback(arg0);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                obj.FightCallback(arg0);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleField.FightCallback");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Dispatches on both count and type. Two values select a JsonObject or string overload by the
    /// type at index 2. Three values require that type plus a boolean at index 3, so
    /// FightCallbackWithParam("x", true) calls the string and bool overload.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FightCallbackWithParam(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && TypeChecker.CheckTypes<SimpleJson.JsonObject>(L, 2))
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
                obj.FightCallbackWithParam(arg0);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                obj.FightCallbackWithParam(arg0);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<string, bool>(L, 2))
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                string arg0 = ToLua.ToString(L, 2);
                // lua_toboolean does no type checking of its own. It depends on the CheckTypes
                // call above having confirmed a real boolean.
                bool arg1 = LuaDLL.lua_toboolean(L, 3);
                obj.FightCallbackWithParam(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<SimpleJson.JsonObject, bool>(L, 2))
            {
                BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
                SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.ToObject(L, 2);
                bool arg1 = LuaDLL.lua_toboolean(L, 3);
                obj.FightCallbackWithParam(arg0, arg1);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleField.FightCallbackWithParam");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This static callback accepts zero arguments, so calling it with colon syntax on the class
    /// table passes the table, gives a count of 1 and fails CheckArgsCount. The string that
    /// LoadLocalBattleLog returns is pushed as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadLocalBattleLog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            string o = BattleField.LoadLocalBattleLog();
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static: the string is read from index 1, not 2. CheckString raises an error when the
    /// argument is not a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SaveLocalBattleLog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string arg0 = ToLua.CheckString(L, 1);
            BattleField.SaveLocalBattleLog(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Three booleans in order. A script passing only two fails CheckArgsCount rather than having
    /// the third default to false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitArmy(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
            obj.InitArmy(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two booleans after the object, forwarded in order. Nothing is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PrepareStartBattle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            obj.PrepareStartBattle(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An object-only call. It is registered apart from Reset, ResetBase and ResetArmys, and none
    /// of those runs here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EnterBattleFieldReset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.EnterBattleFieldReset();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// ShowArmys takes no arguments and returns nothing, while ShowArmy above takes three arguments
    /// and returns a Troop. The one-letter difference picks an entirely different callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.ShowArmys();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An object-only call with no return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetArmys(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.ResetArmys();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one boolean. It is a different C# method from the zero-argument BattleStart.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StartBattle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.StartBattle(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns an unstarted enumerator, so the delay only happens if the script or a coroutine
    /// runner iterates it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelayShowSkipButton(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            System.Collections.IEnumerator o = obj.DelayShowSkipButton();
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as DelayShowSkipButton: no arguments beyond the object, and an enumerator pushed
    /// back unstarted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelayShowDefault(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            System.Collections.IEnumerator o = obj.DelayShowDefault();
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An object-only call. Any state it changes is read afterwards through the registered
    /// properties, not returned here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SkipBattle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            obj.SkipBattle();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// ToQuaternion reads the rotation at index 2 into a struct, so KeepSoldiersBillBoard works on
    /// a copy, and the script's quaternion is left unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int KeepSoldiersBillBoard(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleField obj = (BattleField)ToLua.CheckObject<BattleField>(L, 1);
            UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
            obj.KeepSoldiersBillBoard(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Backs Lua's == and uses UnityEngine.Object's == operator rather than reference equality. As
    /// a result, a destroyed Unity object compares equal to a null reference or to another
    /// destroyed object. Lua calls __eq only for two userdata that are not already the same value,
    /// so comparing with nil never reaches this function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check. The cast throws for any other C# type, and that
            // exception becomes a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// ToLua calls a property getter with the object at index 1. ToObject does not check its type,
    /// so a non-BattleField value fails at the cast and a nil one fails at the field read. o is
    /// declared outside the try so that the catch can pass it together with a message naming the
    /// property.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ROUND_MODE(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            // Despite its constant-style name, ROUND_MODE is read from the instance, so two
            // BattleField objects can hold different values.
            bool ret = obj.ROUND_MODE;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ROUND_MODE on a nil value");
        }
    }

    /// <summary>
    /// A static getter, so nothing is read from index 1. The Vector3 reaches Lua as a copy: setting
    /// pos.x on it changes nothing in C#, and moving the centre requires assigning a whole vector
    /// through set_BATTLE_FIELD_CENTER_POS.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BATTLE_FIELD_CENTER_POS(IntPtr L)
    {
        try
        {
            ToLua.Push(L, BattleField.BATTLE_FIELD_CENTER_POS);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A static int pushed with lua_pushinteger. Every BattleField and every script sees the same
    /// value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ARMY_ENTER_BF_DISTANCE_X(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, BattleField.ARMY_ENTER_BF_DISTANCE_X);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static like ARMY_ENTER_BF_DISTANCE_X. Scripts can also change it, because a setter is
    /// registered.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ARMY_OUT_SIDE_INIT_POS_X(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, BattleField.ARMY_OUT_SIDE_INIT_POS_X);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An instance int despite the constant-style name. Reading it on a nil object produces the
    /// "attempt to index VFX_POS_X_WATER" error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VFX_POS_X_WATER(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.VFX_POS_X_WATER;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VFX_POS_X_WATER on a nil value");
        }
    }

    /// <summary>
    /// An instance int read from the object at index 1, like VFX_POS_X_WATER.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VFX_POS_X_COMMON_LEFT(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.VFX_POS_X_COMMON_LEFT;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VFX_POS_X_COMMON_LEFT on a nil value");
        }
    }

    /// <summary>
    /// Reads the static field directly. The capitalised Instance getter further down is registered
    /// separately and reads its own member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_instance(IntPtr L)
    {
        try
        {
            ToLua.Push(L, BattleField.instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A GameObject pushed with PushSealed. A null field reaches Lua as nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_battleField3D(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject ret = obj.battleField3D;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleField3D on a nil value");
        }
    }

    /// <summary>
    /// Same pattern as battleField3D: an instance GameObject field pushed by its declared type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_battleFieldArmyContainer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject ret = obj.battleFieldArmyContainer;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleFieldArmyContainer on a nil value");
        }
    }

    /// <summary>
    /// Returns the GameObject stored in battleFieldRecycle, or nil when it is null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_battleFieldRecycle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject ret = obj.battleFieldRecycle;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleFieldRecycle on a nil value");
        }
    }

    /// <summary>
    /// normalFightSFX, arrowFightSFX and horseFightSFX are three separate GameObject fields, each
    /// with its own getter and setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_normalFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject ret = obj.normalFightSFX;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalFightSFX on a nil value");
        }
    }

    /// <summary>
    /// Reads arrowFightSFX from the object at index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_arrowFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject ret = obj.arrowFightSFX;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowFightSFX on a nil value");
        }
    }

    /// <summary>
    /// Reads horseFightSFX from the object at index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_horseFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject ret = obj.horseFightSFX;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index horseFightSFX on a nil value");
        }
    }

    /// <summary>
    /// The List itself is pushed, not a copy, so Add or Remove calls made from Lua change the same
    /// list the C# side holds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_currentFightSFXList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.currentFightSFXList;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentFightSFXList on a nil value");
        }
    }

    /// <summary>
    /// A static flag, so its value is shared by every BattleField, and the getter ignores any
    /// receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_battleFieldResLoaded(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, BattleField.battleFieldResLoaded);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An instance int. atkSoldierDeadCount and the capitalised AtkSoldierDeadCount are read
    /// through separate callbacks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_atkSoldierDeadCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.atkSoldierDeadCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index atkSoldierDeadCount on a nil value");
        }
    }

    /// <summary>
    /// The defender-side counterpart of atkSoldierDeadCount, read from the instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_defSoldierDeadCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.defSoldierDeadCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index defSoldierDeadCount on a nil value");
        }
    }

    /// <summary>
    /// An instance int pushed with lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_atkRescueNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.atkRescueNum;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index atkRescueNum on a nil value");
        }
    }

    /// <summary>
    /// Reads defRescueNum from the object at index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_defRescueNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.defRescueNum;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index defRescueNum on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Dictionary&lt;BattleFieldSceneId, GameObject&gt; by reference, so entries a
    /// script adds or removes change the dictionary held by the object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sceneContainer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<BattleFieldSceneId, UnityEngine.GameObject> ret = obj.sceneContainer;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneContainer on a nil value");
        }
    }

    /// <summary>
    /// The same kind of dictionary as sceneContainer, under a separate field and getter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_scenePrefabContainer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<BattleFieldSceneId, UnityEngine.GameObject> ret = obj.scenePrefabContainer;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scenePrefabContainer on a nil value");
        }
    }

    /// <summary>
    /// Lua tells prefabArmy, this field, from PrefabArmy, the method, only by case. Reading the
    /// field never calls the method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_prefabArmy(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject ret = obj.prefabArmy;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabArmy on a nil value");
        }
    }

    /// <summary>
    /// A field getter distinct from the PrefabHeroAnim method. It returns whatever GameObject the
    /// field holds, possibly nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_prefabHeroAnim(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject ret = obj.prefabHeroAnim;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabHeroAnim on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Dictionary&lt;int, SkeletonDataAsset&gt; by reference, and Lua indexes it with
    /// integer keys.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_prefabSoldierAnimAssets(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset> ret = obj.prefabSoldierAnimAssets;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabSoldierAnimAssets on a nil value");
        }
    }

    /// <summary>
    /// The Troop is pushed by its run-time type with plain Push, unlike the GameObject getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_leftTroop(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop ret = obj.leftTroop;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftTroop on a nil value");
        }
    }

    /// <summary>
    /// Reads rightTroop, and nil is returned when the field is null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rightTroop(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop ret = obj.rightTroop;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightTroop on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Troop[] itself. Arrays are reference objects, so the script and C# share one
    /// array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_leftTroops(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop[] ret = obj.leftTroops;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftTroops on a nil value");
        }
    }

    /// <summary>
    /// The right-side counterpart of leftTroops, pushed the same way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rightTroops(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop[] ret = obj.rightTroops;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightTroops on a nil value");
        }
    }

    /// <summary>
    /// Returns the live List&lt;IdWithPos&gt; under its C# name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_aEmptySIds(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.List<IdWithPos> ret = obj.aEmptySIds;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index aEmptySIds on a nil value");
        }
    }

    /// <summary>
    /// Same as aEmptySIds, for the dEmptySIds field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dEmptySIds(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.List<IdWithPos> ret = obj.dEmptySIds;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dEmptySIds on a nil value");
        }
    }

    /// <summary>
    /// Vector3 is a struct, so the script receives a copy. Only assigning myArmyPos as a whole,
    /// through its setter, changes the field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_myArmyPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.Vector3 ret = obj.myArmyPos;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index myArmyPos on a nil value");
        }
    }

    /// <summary>
    /// Like myArmyPos, this position is copied out, so edits to the returned value stay in Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_enemyArmyPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.Vector3 ret = obj.enemyArmyPos;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyArmyPos on a nil value");
        }
    }

    /// <summary>
    /// Pushes the current BattleState value with plain Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_currentState(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            BattleState ret = obj.currentState;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentState on a nil value");
        }
    }

    /// <summary>
    /// A static getter for battleFlow. The capitalised BattleFlow is a separate static entry with
    /// its own getter and setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_battleFlow(IntPtr L)
    {
        try
        {
            ToLua.Push(L, BattleField.battleFlow);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The Dictionary&lt;int, Pair&lt;int, int&gt;&gt; is pushed by reference, so a script that
    /// edits it changes the field's own dictionary.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_atkSoldierCountChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<int, BeltaVel.ExtendType.Pair<int, int>> ret = obj.atkSoldierCountChange;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index atkSoldierCountChange on a nil value");
        }
    }

    /// <summary>
    /// The defender-side counterpart of atkSoldierCountChange, pushed the same way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_defSoldierCountChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<int, BeltaVel.ExtendType.Pair<int, int>> ret = obj.defSoldierCountChange;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index defSoldierCountChange on a nil value");
        }
    }

    /// <summary>
    /// The float timer widens to double exactly on push, so Lua sees the stored value unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_doFormationTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float ret = obj.doFormationTimer;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index doFormationTimer on a nil value");
        }
    }

    /// <summary>
    /// Reads skillTimer as a number. Assigning it from Lua later narrows the value back to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_skillTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float ret = obj.skillTimer;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTimer on a nil value");
        }
    }

    /// <summary>
    /// Another Troop[] pushed as the shared array object rather than copied into a table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_armyBattlePos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop[] ret = obj.armyBattlePos;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyBattlePos on a nil value");
        }
    }

    /// <summary>
    /// Pushes the float[] field. A script reading an element sees the float widened to double.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fightInitPosY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float[] ret = obj.fightInitPosY;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightInitPosY on a nil value");
        }
    }

    /// <summary>
    /// A static int read without a receiver. TroopPosOffset, capitalised, is a separate read-only
    /// entry.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_troopPosOffset(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, BattleField.troopPosOffset);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An instance float timer pushed as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cheerTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float ret = obj.cheerTimer;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cheerTimer on a nil value");
        }
    }

    /// <summary>
    /// The Cheer value is pushed with plain Push, and scripts assign a replacement through
    /// set_cheer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cheer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Cheer ret = obj.cheer;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cheer on a nil value");
        }
    }

    /// <summary>
    /// Another instance float timer, pushed with lua_pushnumber.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_startTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float ret = obj.startTimer;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startTimer on a nil value");
        }
    }

    /// <summary>
    /// An instance boolean, always pushed as true or false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_preSkillLaunched(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool ret = obj.preSkillLaunched;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index preSkillLaunched on a nil value");
        }
    }

    /// <summary>
    /// The writable lower-case flag. BattleStarted, capitalised, is a read-only entry with its own
    /// getter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_battleStarted(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool ret = obj.battleStarted;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleStarted on a nil value");
        }
    }

    /// <summary>
    /// Reads armyRushing. A setter exists, so scripts can also change it directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_armyRushing(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool ret = obj.armyRushing;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyRushing on a nil value");
        }
    }

    /// <summary>
    /// An instance boolean read from the object at index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_callExitBattleField(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool ret = obj.callExitBattleField;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index callExitBattleField on a nil value");
        }
    }

    /// <summary>
    /// Reads hasShowFirstFight as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_hasShowFirstFight(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool ret = obj.hasShowFirstFight;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasShowFirstFight on a nil value");
        }
    }

    /// <summary>
    /// The enableFightSFX property, separate from the EnableStartFightSFX method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_enableFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool ret = obj.enableFightSFX;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableFightSFX on a nil value");
        }
    }

    /// <summary>
    /// The boolean field, not the PlayRandomFightSFX method. Reading it starts nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_playRandomFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool ret = obj.playRandomFightSFX;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playRandomFightSFX on a nil value");
        }
    }

    /// <summary>
    /// A static int, shared by all instances and read without a receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_fightCounter(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, BattleField.fightCounter);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A static read-only entry. The writable static value is troopPosOffset, lower-case.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TroopPosOffset(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushinteger(L, BattleField.TroopPosOffset);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The capitalised counterpart of atkSoldierDeadCount, read through its own member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AtkSoldierDeadCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.AtkSoldierDeadCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtkSoldierDeadCount on a nil value");
        }
    }

    /// <summary>
    /// Reads DefSoldierDeadCount from the instance at index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefSoldierDeadCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.DefSoldierDeadCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefSoldierDeadCount on a nil value");
        }
    }

    /// <summary>
    /// Reads AtkRescueNum. Its lower-case twin atkRescueNum has its own getter above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AtkRescueNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.AtkRescueNum;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtkRescueNum on a nil value");
        }
    }

    /// <summary>
    /// Reads DefRescueNum from the instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefRescueNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int ret = obj.DefRescueNum;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefRescueNum on a nil value");
        }
    }

    /// <summary>
    /// Read-only from Lua, since no setter is registered. Scripts that need to write use
    /// battleStarted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BattleStarted(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool ret = obj.BattleStarted;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleStarted on a nil value");
        }
    }

    /// <summary>
    /// A static getter, pushed with plain Push, as battleFlow is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BattleFlow(IntPtr L)
    {
        try
        {
            ToLua.Push(L, BattleField.BattleFlow);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Read-only from Lua. A Troop[] is pushed the same way as leftTroops.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LeftArmys(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop[] ret = obj.LeftArmys;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftArmys on a nil value");
        }
    }

    /// <summary>
    /// Read-only. Pushes RightArmys as a Troop array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RightArmys(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop[] ret = obj.RightArmys;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RightArmys on a nil value");
        }
    }

    /// <summary>
    /// A read-only single Troop. nil is returned when AtkArmy is null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AtkArmy(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop ret = obj.AtkArmy;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtkArmy on a nil value");
        }
    }

    /// <summary>
    /// A read-only single Troop, read the same way as AtkArmy.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefArmy(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop ret = obj.DefArmy;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefArmy on a nil value");
        }
    }

    /// <summary>
    /// A static read-only entry. Scripts that need to replace the shared object assign the
    /// lower-case instance instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        try
        {
            ToLua.Push(L, BattleField.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// ToLua calls a setter with the object at index 1 and the new value at index 2.
    /// luaL_checkboolean rejects nil, so ROUND_MODE cannot be cleared by assigning nil; the script
    /// must assign false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ROUND_MODE(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ROUND_MODE = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ROUND_MODE on a nil value");
        }
    }

    /// <summary>
    /// A static setter that reads only index 2. The whole vector is replaced, which is the only way
    /// to change any of its components from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BATTLE_FIELD_CENTER_POS(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            BattleField.BATTLE_FIELD_CENTER_POS = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A static int: the number is truncated, so assigning 12.9 stores 12, and every BattleField
    /// sees the change.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ARMY_ENTER_BF_DISTANCE_X(IntPtr L)
    {
        try
        {
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            BattleField.ARMY_ENTER_BF_DISTANCE_X = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A static int setter with the same truncation as ARMY_ENTER_BF_DISTANCE_X.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ARMY_OUT_SIDE_INIT_POS_X(IntPtr L)
    {
        try
        {
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            BattleField.ARMY_OUT_SIDE_INIT_POS_X = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// An instance setter, so only the object at index 1 gets the new value, despite the
    /// constant-style name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_VFX_POS_X_WATER(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.VFX_POS_X_WATER = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VFX_POS_X_WATER on a nil value");
        }
    }

    /// <summary>
    /// Writes VFX_POS_X_COMMON_LEFT on the given instance after truncating the number to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_VFX_POS_X_COMMON_LEFT(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.VFX_POS_X_COMMON_LEFT = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VFX_POS_X_COMMON_LEFT on a nil value");
        }
    }

    /// <summary>
    /// The value at index 2 must pass CheckObject&lt;BattleField&gt;, so assigning an object of
    /// another type raises an error instead of replacing the shared reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_instance(IntPtr L)
    {
        try
        {
            BattleField arg0 = (BattleField)ToLua.CheckObject<BattleField>(L, 2);
            BattleField.instance = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The new GameObject goes through a Type-based CheckObject, so a value of another type is
    /// rejected before the field changes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleField3D(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.battleField3D = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleField3D on a nil value");
        }
    }

    /// <summary>
    /// Replaces battleFieldArmyContainer with the checked GameObject at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleFieldArmyContainer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.battleFieldArmyContainer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleFieldArmyContainer on a nil value");
        }
    }

    /// <summary>
    /// Same checked assignment for battleFieldRecycle.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleFieldRecycle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.battleFieldRecycle = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleFieldRecycle on a nil value");
        }
    }

    /// <summary>
    /// Replaces normalFightSFX. The other two SFX fields are left untouched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_normalFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.normalFightSFX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalFightSFX on a nil value");
        }
    }

    /// <summary>
    /// Replaces arrowFightSFX with the GameObject at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_arrowFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.arrowFightSFX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowFightSFX on a nil value");
        }
    }

    /// <summary>
    /// Replaces horseFightSFX with the GameObject at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_horseFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.horseFightSFX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index horseFightSFX on a nil value");
        }
    }

    /// <summary>
    /// Replaces the list reference. A script still holding the old list keeps that object, which is
    /// no longer the field's list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_currentFightSFXList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
            obj.currentFightSFXList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentFightSFXList on a nil value");
        }
    }

    /// <summary>
    /// A static flag, so assigning it from Lua changes the shared value for every BattleField.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleFieldResLoaded(IntPtr L)
    {
        try
        {
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            BattleField.battleFieldResLoaded = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The number is truncated to int, so assigning 10.6 stores 10.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_atkSoldierDeadCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.atkSoldierDeadCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index atkSoldierDeadCount on a nil value");
        }
    }

    /// <summary>
    /// Writes defSoldierDeadCount with the same int truncation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_defSoldierDeadCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.defSoldierDeadCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index defSoldierDeadCount on a nil value");
        }
    }

    /// <summary>
    /// Writes atkRescueNum after truncating the number to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_atkRescueNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.atkRescueNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index atkRescueNum on a nil value");
        }
    }

    /// <summary>
    /// Writes defRescueNum after truncating the number to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_defRescueNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.defRescueNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index defRescueNum on a nil value");
        }
    }

    /// <summary>
    /// Swaps in a different dictionary object, and later lookups through sceneContainer use the new
    /// one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sceneContainer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<BattleFieldSceneId, UnityEngine.GameObject> arg0 = (System.Collections.Generic.Dictionary<BattleFieldSceneId, UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<BattleFieldSceneId, UnityEngine.GameObject>));
            obj.sceneContainer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneContainer on a nil value");
        }
    }

    /// <summary>
    /// Swaps the scenePrefabContainer dictionary for the one at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scenePrefabContainer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<BattleFieldSceneId, UnityEngine.GameObject> arg0 = (System.Collections.Generic.Dictionary<BattleFieldSceneId, UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<BattleFieldSceneId, UnityEngine.GameObject>));
            obj.scenePrefabContainer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scenePrefabContainer on a nil value");
        }
    }

    /// <summary>
    /// Assigns the field only. The PrefabArmy method is a separate entry, and this setter does not
    /// call it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_prefabArmy(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.prefabArmy = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabArmy on a nil value");
        }
    }

    /// <summary>
    /// Replaces prefabHeroAnim with the checked GameObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_prefabHeroAnim(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.prefabHeroAnim = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabHeroAnim on a nil value");
        }
    }

    /// <summary>
    /// Replaces the whole Dictionary&lt;int, SkeletonDataAsset&gt;. Individual entries can instead
    /// be edited through the object the getter returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_prefabSoldierAnimAssets(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset> arg0 = (System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>));
            obj.prefabSoldierAnimAssets = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabSoldierAnimAssets on a nil value");
        }
    }

    /// <summary>
    /// Assigns a Troop checked with CheckObject&lt;Troop&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_leftTroop(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop arg0 = (Troop)ToLua.CheckObject<Troop>(L, 2);
            obj.leftTroop = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftTroop on a nil value");
        }
    }

    /// <summary>
    /// Assigns rightTroop from the value at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rightTroop(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop arg0 = (Troop)ToLua.CheckObject<Troop>(L, 2);
            obj.rightTroop = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightTroop on a nil value");
        }
    }

    /// <summary>
    /// CheckObjectArray converts the value at index 2 into a Troop[], which then replaces
    /// leftTroops.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_leftTroops(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop[] arg0 = ToLua.CheckObjectArray<Troop>(L, 2);
            obj.leftTroops = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftTroops on a nil value");
        }
    }

    /// <summary>
    /// Replaces rightTroops with the converted Troop array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rightTroops(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop[] arg0 = ToLua.CheckObjectArray<Troop>(L, 2);
            obj.rightTroops = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightTroops on a nil value");
        }
    }

    /// <summary>
    /// Replaces the aEmptySIds list reference with the List&lt;IdWithPos&gt; at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_aEmptySIds(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.List<IdWithPos> arg0 = (System.Collections.Generic.List<IdWithPos>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<IdWithPos>));
            obj.aEmptySIds = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index aEmptySIds on a nil value");
        }
    }

    /// <summary>
    /// Replaces dEmptySIds with the List&lt;IdWithPos&gt; at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_dEmptySIds(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.List<IdWithPos> arg0 = (System.Collections.Generic.List<IdWithPos>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<IdWithPos>));
            obj.dEmptySIds = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dEmptySIds on a nil value");
        }
    }

    /// <summary>
    /// The only way for a script to move this position, since the getter hands back a copy.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_myArmyPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.myArmyPos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index myArmyPos on a nil value");
        }
    }

    /// <summary>
    /// Assigns a whole Vector3 to enemyArmyPos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_enemyArmyPos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.enemyArmyPos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyArmyPos on a nil value");
        }
    }

    /// <summary>
    /// The value is checked only for its type. Any BattleState is accepted, whatever the current
    /// state is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_currentState(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            BattleState arg0 = (BattleState)ToLua.CheckObject(L, 2, typeof(BattleState));
            obj.currentState = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentState on a nil value");
        }
    }

    /// <summary>
    /// A static setter. The BattlePageFlow at index 2 replaces the shared battleFlow value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleFlow(IntPtr L)
    {
        try
        {
            BattlePageFlow arg0 = (BattlePageFlow)ToLua.CheckObject(L, 2, typeof(BattlePageFlow));
            BattleField.battleFlow = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Replaces the atkSoldierCountChange dictionary reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_atkSoldierCountChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<int, BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.Dictionary<int, BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, BeltaVel.ExtendType.Pair<int, int>>));
            obj.atkSoldierCountChange = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index atkSoldierCountChange on a nil value");
        }
    }

    /// <summary>
    /// Replaces the defSoldierCountChange dictionary reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_defSoldierCountChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            System.Collections.Generic.Dictionary<int, BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.Dictionary<int, BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, BeltaVel.ExtendType.Pair<int, int>>));
            obj.defSoldierCountChange = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index defSoldierCountChange on a nil value");
        }
    }

    /// <summary>
    /// The Lua double narrows to float, so a value such as 0.1 is stored as the nearest float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_doFormationTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.doFormationTimer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index doFormationTimer on a nil value");
        }
    }

    /// <summary>
    /// Narrows the number to float and stores it in skillTimer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skillTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.skillTimer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTimer on a nil value");
        }
    }

    /// <summary>
    /// Replaces armyBattlePos with the Troop[] that CheckObjectArray builds from index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_armyBattlePos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Troop[] arg0 = ToLua.CheckObjectArray<Troop>(L, 2);
            obj.armyBattlePos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyBattlePos on a nil value");
        }
    }

    /// <summary>
    /// CheckNumberArray&lt;float&gt; turns the argument into a float[], narrowing each element.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fightInitPosY(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
            obj.fightInitPosY = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightInitPosY on a nil value");
        }
    }

    /// <summary>
    /// A static int setter. The read-only TroopPosOffset entry has no setter of its own.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_troopPosOffset(IntPtr L)
    {
        try
        {
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            BattleField.troopPosOffset = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Narrows the number to float for cheerTimer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cheerTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.cheerTimer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cheerTimer on a nil value");
        }
    }

    /// <summary>
    /// The Cheer value is checked through a Type-based CheckObject before it is assigned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cheer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            Cheer arg0 = (Cheer)ToLua.CheckObject(L, 2, typeof(Cheer));
            obj.cheer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cheer on a nil value");
        }
    }

    /// <summary>
    /// Narrows the number to float for startTimer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_startTimer(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.startTimer = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index startTimer on a nil value");
        }
    }

    /// <summary>
    /// Requires a real boolean, so nil is rejected.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_preSkillLaunched(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.preSkillLaunched = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index preSkillLaunched on a nil value");
        }
    }

    /// <summary>
    /// Writes the lower-case battleStarted. BattleStarted, capitalised, stays read-only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleStarted(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.battleStarted = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleStarted on a nil value");
        }
    }

    /// <summary>
    /// Requires a real boolean for armyRushing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_armyRushing(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.armyRushing = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyRushing on a nil value");
        }
    }

    /// <summary>
    /// Requires a real boolean for callExitBattleField.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_callExitBattleField(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.callExitBattleField = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index callExitBattleField on a nil value");
        }
    }

    /// <summary>
    /// Requires a real boolean for hasShowFirstFight.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_hasShowFirstFight(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.hasShowFirstFight = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasShowFirstFight on a nil value");
        }
    }

    /// <summary>
    /// Assigns the property directly, without calling EnableStartFightSFX.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_enableFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.enableFightSFX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableFightSFX on a nil value");
        }
    }

    /// <summary>
    /// Assigns the boolean field. The PlayRandomFightSFX method is not invoked.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_playRandomFightSFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.playRandomFightSFX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playRandomFightSFX on a nil value");
        }
    }

    /// <summary>
    /// A static int. The number is truncated, and every BattleField sees the new value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fightCounter(IntPtr L)
    {
        try
        {
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            BattleField.fightCounter = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Writes the capitalised AtkSoldierDeadCount member after truncating to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AtkSoldierDeadCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AtkSoldierDeadCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtkSoldierDeadCount on a nil value");
        }
    }

    /// <summary>
    /// Writes DefSoldierDeadCount after truncating to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DefSoldierDeadCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.DefSoldierDeadCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefSoldierDeadCount on a nil value");
        }
    }

    /// <summary>
    /// Writes AtkRescueNum after truncating to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AtkRescueNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AtkRescueNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtkRescueNum on a nil value");
        }
    }

    /// <summary>
    /// Writes DefRescueNum after truncating to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DefRescueNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleField obj = (BattleField)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.DefRescueNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefRescueNum on a nil value");
        }
    }

    /// <summary>
    /// A static setter for the capitalised BattleFlow. The value at index 2 must pass the
    /// BattlePageFlow type check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BattleFlow(IntPtr L)
    {
        try
        {
            BattlePageFlow arg0 = (BattlePageFlow)ToLua.CheckObject(L, 2, typeof(BattlePageFlow));
            BattleField.BattleFlow = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
