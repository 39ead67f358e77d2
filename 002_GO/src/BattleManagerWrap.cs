/*
 * Exposes BattleManager's static battle functions and state to Lua scripts under fixed names.
 * Register runs once against a LuaState. It opens a class table, maps each Lua name to one of the
 * static callbacks below, adds two numeric constants and getter/setter pairs, and closes the
 * table. Every callback follows the same path: check the argument count and types on the Lua
 * stack, convert them to C# values, call the matching BattleManager member, push the results, and
 * return how many values it pushed. Each callback catches any managed exception and passes it to
 * toluaL_exception, so the script sees a Lua error.
 */
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every member is static and only forwards to BattleManager's static
/// members, so all battle state read or written through these callbacks is shared by every script
/// using this Lua state.
/// </summary>
public class BattleManagerWrap
{
	/// <summary>
	/// Call this during Lua state setup, before any script touches BattleManager. The strings
	/// passed here are the exact, case-sensitive keys scripts use. Renaming a callback means
	/// changing its RegFunction or RegVar line as well, or registration no longer compiles.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table named BattleManager with System.Object as its base type. Every Reg
		// call up to EndClass attaches to this table, so new bindings must be added between the
		// two calls.
		L.BeginClass(typeof(BattleManager), typeof(System.Object), "BattleManager");
		// Each RegFunction pairs a Lua name with a static callback wrapped in a LuaCSFunction
		// delegate. Lua invokes the delegate with only the raw state pointer, and the callback
		// pulls its own arguments off the stack.
		L.RegFunction("SetLeftRightArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.SetLeftRightArmys));
		L.RegFunction("ResetLeftRightArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.ResetLeftRightArmys));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(BattleManagerWrap.Init));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(BattleManagerWrap.Reset));
		// ClearStrBuilder works on the builder that is also exposed further down as the strBuilder
		// variable. Scripts can therefore reach that builder both through this call and directly.
		L.RegFunction("ClearStrBuilder", new LuaInterface.LuaCSFunction(BattleManagerWrap.ClearStrBuilder));
		L.RegFunction("SkillMsgShow", new LuaInterface.LuaCSFunction(BattleManagerWrap.SkillMsgShow));
		L.RegFunction("GetLeftTroop", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetLeftTroop));
		L.RegFunction("GetRightTroop", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetRightTroop));
		L.RegFunction("GetLeftSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetLeftSoldier));
		L.RegFunction("GetRightSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetRightSoldier));
		L.RegFunction("GetRightSoldierElv", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetRightSoldierElv));
		L.RegFunction("FightMsg", new LuaInterface.LuaCSFunction(BattleManagerWrap.FightMsg));
		L.RegFunction("CheckHeroPK", new LuaInterface.LuaCSFunction(BattleManagerWrap.CheckHeroPK));
		L.RegFunction("CheckArmyEmpty", new LuaInterface.LuaCSFunction(BattleManagerWrap.CheckArmyEmpty));
		L.RegFunction("GetTroopBySoldierId", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetTroopBySoldierId));
		// SkillMsg is registered once under a single name even though the C# side has three
		// arities. The callback picks the overload from the number of arguments Lua passes.
		L.RegFunction("SkillMsg", new LuaInterface.LuaCSFunction(BattleManagerWrap.SkillMsg));
		L.RegFunction("JustAnAvoidOrReboundEffect", new LuaInterface.LuaCSFunction(BattleManagerWrap.JustAnAvoidOrReboundEffect));
		// ParseSkillEffect, ArmyAvoidStr, HeroAvoidStr, SkillEffectResult, HeroBeDamaged,
		// HeroDefeatedBack, TroopDefeatedBack and OtherSkillResult take ref parameters. Their
		// callbacks return the updated values as extra Lua results, because a Lua argument cannot
		// be passed by reference.
		L.RegFunction("ParseSkillEffect", new LuaInterface.LuaCSFunction(BattleManagerWrap.ParseSkillEffect));
		L.RegFunction("ParseReboundSkillEffect", new LuaInterface.LuaCSFunction(BattleManagerWrap.ParseReboundSkillEffect));
		L.RegFunction("TargetIsHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.TargetIsHero));
		L.RegFunction("ArmyAvoidStr", new LuaInterface.LuaCSFunction(BattleManagerWrap.ArmyAvoidStr));
		L.RegFunction("HeroAvoidStr", new LuaInterface.LuaCSFunction(BattleManagerWrap.HeroAvoidStr));
		L.RegFunction("SkillEffectResult", new LuaInterface.LuaCSFunction(BattleManagerWrap.SkillEffectResult));
		L.RegFunction("HeroBeDamaged", new LuaInterface.LuaCSFunction(BattleManagerWrap.HeroBeDamaged));
		L.RegFunction("HeroDefeatedBack", new LuaInterface.LuaCSFunction(BattleManagerWrap.HeroDefeatedBack));
		L.RegFunction("TroopDefeatedBack", new LuaInterface.LuaCSFunction(BattleManagerWrap.TroopDefeatedBack));
		L.RegFunction("IsKillAndRespawnSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.IsKillAndRespawnSoldier));
		L.RegFunction("GetKillAndRespawnSoldierFactor", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetKillAndRespawnSoldierFactor));
		L.RegFunction("KillAndRespawnSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.KillAndRespawnSoldier));
		L.RegFunction("OtherSkillResult", new LuaInterface.LuaCSFunction(BattleManagerWrap.OtherSkillResult));
		L.RegFunction("ShowEvent", new LuaInterface.LuaCSFunction(BattleManagerWrap.ShowEvent));
		L.RegFunction("RefreshArmy", new LuaInterface.LuaCSFunction(BattleManagerWrap.RefreshArmy));
		L.RegFunction("GetLeftHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetLeftHero));
		L.RegFunction("GetRightHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetRightHero));
		L.RegFunction("GetLeftHeroLevel", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetLeftHeroLevel));
		L.RegFunction("GetRightHeroLevel", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetRightHeroLevel));
		L.RegFunction("GetLogOurHeroLevel", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetLogOurHeroLevel));
		L.RegFunction("Fighting", new LuaInterface.LuaCSFunction(BattleManagerWrap.Fighting));
		// ArmysStatusAfterBattle and GetCurrentBattleArmyId fill C# out parameters. Their
		// callbacks push both filled values, so in Lua they return two results.
		L.RegFunction("ArmysStatusAfterBattle", new LuaInterface.LuaCSFunction(BattleManagerWrap.ArmysStatusAfterBattle));
		L.RegFunction("BattleOver", new LuaInterface.LuaCSFunction(BattleManagerWrap.BattleOver));
		L.RegFunction("CurrentRoundStartFight", new LuaInterface.LuaCSFunction(BattleManagerWrap.CurrentRoundStartFight));
		L.RegFunction("CurrentRound", new LuaInterface.LuaCSFunction(BattleManagerWrap.CurrentRound));
		// Ke is bound under the same short name it has in C#. Its callback below shows the shape:
		// two ArmyType arguments in, one integer out.
		L.RegFunction("Ke", new LuaInterface.LuaCSFunction(BattleManagerWrap.Ke));
		L.RegFunction("NumToChineseNum", new LuaInterface.LuaCSFunction(BattleManagerWrap.NumToChineseNum));
		L.RegFunction("ShowRoundTitle", new LuaInterface.LuaCSFunction(BattleManagerWrap.ShowRoundTitle));
		L.RegFunction("NextRound", new LuaInterface.LuaCSFunction(BattleManagerWrap.NextRound));
		L.RegFunction("GetCurrentBattleArmyId", new LuaInterface.LuaCSFunction(BattleManagerWrap.GetCurrentBattleArmyId));
		L.RegFunction("SkipBattle", new LuaInterface.LuaCSFunction(BattleManagerWrap.SkipBattle));
		L.RegFunction("PreSkillMsgShow", new LuaInterface.LuaCSFunction(BattleManagerWrap.PreSkillMsgShow));
		L.RegFunction("PreSkillFinished", new LuaInterface.LuaCSFunction(BattleManagerWrap.PreSkillFinished));
		// Lua calls BattleManager.New() to build an instance. The name maps to
		// _CreateBattleManager, whose leading underscore keeps the C# method apart from the Lua
		// key.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(BattleManagerWrap._CreateBattleManager));
		// __tostring is the Lua metamethod used by tostring(). ToLua.op_ToString handles it for
		// BattleManager userdata, such as the objects New returns.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegConstant stores a plain number in the class table. The value is the literal 8.0
		// written here and is not read from BattleManager, so Lua sees 8 whatever any C# member
		// holds.
		L.RegConstant("show_hero_pk_round_count", 8.0);
		// Also a literal, registered as a double, so Lua reads exactly 0.5. It is fixed at
		// registration and has no getter or setter callback.
		L.RegConstant("FIGHT_TIME", 0.5);
		// RegVar binds a getter and a setter. Reading BattleManager.common_color in Lua runs
		// get_common_color. Assigning to it runs set_common_color, which takes the new value from
		// stack slot 2.
		L.RegVar("common_color", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_common_color), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_common_color));
		// strBuilder is exposed writable, so a script can replace the whole StringBuilder object
		// BattleManager uses, not just its contents.
		L.RegVar("strBuilder", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_strBuilder), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_strBuilder));
		// The str_* variables from here to str_skill_fail are all string fields with identical
		// get/set pairs. A script that assigns one changes the text every later reader of that
		// field sees.
		L.RegVar("str_left_army", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_left_army), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_left_army));
		L.RegVar("str_right_army", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_right_army), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_right_army));
		L.RegVar("str_my_army", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_my_army), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_my_army));
		L.RegVar("str_enemy_army", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_enemy_army), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_enemy_army));
		L.RegVar("str_atk_army", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_atk_army), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_atk_army));
		L.RegVar("str_def_army", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_def_army), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_def_army));
		L.RegVar("str_my_color", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_my_color), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_my_color));
		L.RegVar("str_enemy_color", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_enemy_color), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_enemy_color));
		L.RegVar("str_lead_army", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_lead_army), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_lead_army));
		L.RegVar("str_hard_fight", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_hard_fight), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_hard_fight));
		L.RegVar("str_brave_fight", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_brave_fight), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_brave_fight));
		L.RegVar("str_cross_fight_desc", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_cross_fight_desc), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_cross_fight_desc));
		L.RegVar("str_soldier_to_soldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_soldier_to_soldier), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_soldier_to_soldier));
		L.RegVar("str_soldier_to_hero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_soldier_to_hero), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_soldier_to_hero));
		L.RegVar("str_hero_to_soldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_hero_to_soldier), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_hero_to_soldier));
		L.RegVar("str_hero_to_hero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_hero_to_hero), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_hero_to_hero));
		L.RegVar("str_defeated_back", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_defeated_back), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_defeated_back));
		L.RegVar("str_defeated_run_away", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_defeated_run_away), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_defeated_run_away));
		L.RegVar("str_skill_before_battle", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_skill_before_battle), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_skill_before_battle));
		L.RegVar("str_skill_use", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_skill_use), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_skill_use));
		L.RegVar("str_skill_fail", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_str_skill_fail), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_str_skill_fail));
		// hasInited can be written from Lua as well as read. Its setter only assigns the field and
		// calls nothing else, so code that tests the flag sees whatever a script last wrote.
		L.RegVar("hasInited", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_hasInited), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_hasInited));
		// preFightSkillDatas is a FightSkillData array. Its setter takes a whole array, so
		// replacing it swaps the full set rather than editing entries.
		L.RegVar("preFightSkillDatas", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_preFightSkillDatas), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_preFightSkillDatas));
		L.RegVar("preAttackBattleEvents", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_preAttackBattleEvents), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_preAttackBattleEvents));
		L.RegVar("preDefenceBattleEvents", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_preDefenceBattleEvents), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_preDefenceBattleEvents));
		// battleRounds is writable under this lowercase name. The capitalised BattleRounds
		// registered at the end is read-only.
		L.RegVar("battleRounds", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_battleRounds), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_battleRounds));
		L.RegVar("battleResult", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_battleResult), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_battleResult));
		L.RegVar("iJoinBattle", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_iJoinBattle), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_iJoinBattle));
		L.RegVar("zeroFightForce", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_zeroFightForce), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_zeroFightForce));
		// roundTotalCount and roundIndex are plain ints writable from Lua. A fractional value
		// assigned by a script is truncated by the setter's int cast.
		L.RegVar("roundTotalCount", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_roundTotalCount), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_roundTotalCount));
		L.RegVar("roundIndex", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_roundIndex), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_roundIndex));
		L.RegVar("pauseRound", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_pauseRound), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_pauseRound));
		// configSpeedFactor is a float on the C# side. Values cross between Lua's double and float
		// in both directions, so assigned values are rounded to float precision.
		L.RegVar("configSpeedFactor", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_configSpeedFactor), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_configSpeedFactor));
		// The hero dictionaries, HeroId-to-SoldierId maps and ArmyGroup lists from here to
		// currentOriginDefArmys are all replaceable wholesale by assignment from Lua.
		L.RegVar("atkBattleHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_atkBattleHero), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_atkBattleHero));
		L.RegVar("defBattleHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_defBattleHero), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_defBattleHero));
		L.RegVar("atkBattleHeroToSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_atkBattleHeroToSoldier), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_atkBattleHeroToSoldier));
		L.RegVar("defBattleHeroToSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_defBattleHeroToSoldier), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_defBattleHeroToSoldier));
		L.RegVar("currentAtkArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_currentAtkArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_currentAtkArmys));
		L.RegVar("currentOriginAtkArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_currentOriginAtkArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_currentOriginAtkArmys));
		L.RegVar("currentDefArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_currentDefArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_currentDefArmys));
		L.RegVar("currentOriginDefArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_currentOriginDefArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_currentOriginDefArmys));
		L.RegVar("tempSoldiers", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_tempSoldiers), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_tempSoldiers));
		L.RegVar("leftBattleHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_leftBattleHero), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_leftBattleHero));
		L.RegVar("rightBattleHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_rightBattleHero), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_rightBattleHero));
		L.RegVar("leftBattleHeroToSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_leftBattleHeroToSoldier), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_leftBattleHeroToSoldier));
		L.RegVar("rightBattleHeroToSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_rightBattleHeroToSoldier), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_rightBattleHeroToSoldier));
		L.RegVar("currentLeftArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_currentLeftArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_currentLeftArmys));
		L.RegVar("currentOriginLeftArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_currentOriginLeftArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_currentOriginLeftArmys));
		L.RegVar("currentRightArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_currentRightArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_currentRightArmys));
		L.RegVar("currentOriginRightArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_currentOriginRightArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_currentOriginRightArmys));
		// leftIsAtk is a writable boolean. Its setter accepts only a Lua boolean, so assigning 0
		// or 1 fails instead of being converted.
		L.RegVar("leftIsAtk", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_leftIsAtk), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_leftIsAtk));
		L.RegVar("battleType", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_battleType), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_battleType));
		L.RegVar("pkType", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_pkType), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_pkType));
		L.RegVar("battleFieldSceneId", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_battleFieldSceneId), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_battleFieldSceneId));
		L.RegVar("pkPeerUId", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_pkPeerUId), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_pkPeerUId));
		L.RegVar("leftArmyGroupList", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_leftArmyGroupList), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_leftArmyGroupList));
		L.RegVar("leftOriginFightForce", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_leftOriginFightForce), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_leftOriginFightForce));
		L.RegVar("rightArmyGroupList", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_rightArmyGroupList), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_rightArmyGroupList));
		L.RegVar("rightOriginFightForce", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_rightOriginFightForce), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_rightOriginFightForce));
		// From here on, capitalised names are registered beside the lowercase ones above, for
		// example battleType and BattleType, or pkType and PkType. Lua keys are case-sensitive, so
		// both names exist, and each reaches its own C# member through its own callbacks.
		L.RegVar("BattleType", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_BattleType), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_BattleType));
		// LegionIndex has no lowercase twin in this table; it is read and written only under this
		// name.
		L.RegVar("LegionIndex", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_LegionIndex), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_LegionIndex));
		L.RegVar("BattleFieldSceneId", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_BattleFieldSceneId), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_BattleFieldSceneId));
		L.RegVar("PkType", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_PkType), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_PkType));
		L.RegVar("PkPeerUId", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_PkPeerUId), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_PkPeerUId));
		L.RegVar("LeftBattleHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_LeftBattleHero), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_LeftBattleHero));
		L.RegVar("RightBattleHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_RightBattleHero), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_RightBattleHero));
		L.RegVar("LeftBattleHeroToSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_LeftBattleHeroToSoldier), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_LeftBattleHeroToSoldier));
		L.RegVar("RightBattleHeroToSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_RightBattleHeroToSoldier), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_RightBattleHeroToSoldier));
		// Passing null as the setter makes AtkBattleHero read-only through this name. Lowercase
		// atkBattleHero, registered earlier, still has a setter.
		L.RegVar("AtkBattleHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_AtkBattleHero), null);
		L.RegVar("DefBattleHero", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_DefBattleHero), null);
		L.RegVar("AtkBattleHeroToSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_AtkBattleHeroToSoldier), null);
		L.RegVar("DefBattleHeroToSoldier", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_DefBattleHeroToSoldier), null);
		// TempSoldiers is likewise read-only, while tempSoldiers above can be assigned.
		L.RegVar("TempSoldiers", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_TempSoldiers), null);
		// CurrentLeftArmys and CurrentRightArmys, and their Origin forms below, keep setters. The
		// Atk and Def forms that follow are registered with null setters.
		L.RegVar("CurrentLeftArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_CurrentLeftArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_CurrentLeftArmys));
		L.RegVar("CurrentRightArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_CurrentRightArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_CurrentRightArmys));
		L.RegVar("CurrentOriginLeftArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_CurrentOriginLeftArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_CurrentOriginLeftArmys));
		L.RegVar("CurrentOriginRightArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_CurrentOriginRightArmys), new LuaInterface.LuaCSFunction(BattleManagerWrap.set_CurrentOriginRightArmys));
		// CurrentAtkArmys, CurrentOriginAtkArmys, CurrentDefArmys and CurrentOriginDefArmys are
		// read-only here, unlike their lowercase forms above.
		L.RegVar("CurrentAtkArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_CurrentAtkArmys), null);
		L.RegVar("CurrentOriginAtkArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_CurrentOriginAtkArmys), null);
		L.RegVar("CurrentDefArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_CurrentDefArmys), null);
		L.RegVar("CurrentOriginDefArmys", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_CurrentOriginDefArmys), null);
		// BattleRounds is the last binding and has no setter, so a script that wants to replace
		// the round array must use battleRounds.
		L.RegVar("BattleRounds", new LuaInterface.LuaCSFunction(BattleManagerWrap.get_BattleRounds), null);
		// Closes the table opened by BeginClass. Every registration for BattleManager has to come
		// before this call.
		L.EndClass();
	}
	
	/// <summary>
	/// Backs BattleManager.New() in Lua. It builds an instance only when called with no arguments;
	/// any other argument count raises a Lua error naming the constructor. It returns 1 because
	/// exactly one value, the new object, is left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBattleManager(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the argument
			// count. For example, BattleManager.New() gives 0 and takes the first branch, while
			// BattleManager.New(5) gives 1 and takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				BattleManager obj = new BattleManager();
				// PushObject wraps the new instance as userdata for Lua. The method then reports
				// one result.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises the Lua error with this message. Its return value is passed
				// back only so the method has an int to return on this path.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleManager.New");
			}
		}
		catch(System.Exception e)
		{
			// Any managed exception from the body is converted here into a Lua error carrying the
			// exception's details. This stops it from escaping into the native Lua code that
			// called the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Requires exactly one argument, a boolean, and forwards it to
	/// BattleManager.SetLeftRightArmys. It returns 0, so the Lua call yields no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetLeftRightArmys(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects the call before any conversion if Lua passed a different
			// number of values. For example, SetLeftRightArmys() and SetLeftRightArmys(true, 1)
			// both fail here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean accepts only a Lua boolean at slot 1. nil or a number such as 1 is
			// rejected rather than treated as true or false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			BattleManager.SetLeftRightArmys(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and forwards to BattleManager.ResetLeftRightArmys. Any extra argument
	/// fails the count check, so scripts must call it with empty parentheses.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ResetLeftRightArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			BattleManager.ResetLeftRightArmys();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards to BattleManager.Init with no arguments and returns nothing to Lua. This callback
	/// adds no guard of its own against repeated calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			BattleManager.Init();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards to BattleManager.Reset with no arguments. Like Init, it reports success by
	/// returning 0 results, and failure only as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			BattleManager.Reset();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards to BattleManager.ClearStrBuilder. If a script has assigned a different builder
	/// through strBuilder, this acts on whatever BattleManager holds at the time of the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearStrBuilder(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			BattleManager.ClearStrBuilder();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes one array of FightSkillData and passes it to SkillMsgShow. It pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SkillMsgShow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObjectArray converts the Lua value at slot 1 into a FightSkillData[]. A value
			// that is not such an array fails the check and ends as a Lua error through the catch
			// below.
			FightSkillData[] arg0 = LuaInterface.ToLua.CheckObjectArray<FightSkillData>(L, 1);
			BattleManager.SkillMsgShow(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Looks up a left-side Troop from an IdWithPos and returns it as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLeftTroop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<IdWithPos> validates that slot 1 holds an IdWithPos before the cast. The
			// cast only restates the type for the assignment.
			IdWithPos arg0 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 1);
			Troop o = BattleManager.GetLeftTroop(arg0);
			// ToLua.Push picks its overload from the static type Troop, whereas the soldier
			// lookups below use PushObject. Changing GetLeftTroop's return type changes which
			// overload this line binds to.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Right-side counterpart of GetLeftTroop. It takes the same single IdWithPos argument and
	/// returns one Troop value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRightTroop(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			IdWithPos arg0 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 1);
			Troop o = BattleManager.GetRightTroop(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the left-side Soldier for an IdWithPos as a single Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLeftSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			IdWithPos arg0 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 1);
			Soldier o = BattleManager.GetLeftSoldier(arg0);
			// PushObject wraps the Soldier result for Lua. This matches how GetRightSoldier, the
			// hero lookups and CurrentRound return their objects.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Right-side counterpart of GetLeftSoldier, with the same argument and result shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRightSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			IdWithPos arg0 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 1);
			Soldier o = BattleManager.GetRightSoldier(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns an int for a right-side IdWithPos. The value reaches Lua through lua_pushinteger as
	/// an integer, not a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRightSoldierElv(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			IdWithPos arg0 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 1);
			int o = BattleManager.GetRightSoldierElv(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes four arguments in a fixed order: BattleRound, number, FightData, boolean. It returns
	/// nothing, so FightMsg acts only through BattleManager's own state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FightMsg(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			BattleRound arg0 = (BattleRound)LuaInterface.ToLua.CheckObject<BattleRound>(L, 1);
			// luaL_checknumber yields a double, and the int cast truncates toward zero. For
			// example, 2.7 becomes 2 and -1.5 becomes -1, while a string or nil fails the check.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			FightData arg2 = (FightData)LuaInterface.ToLua.CheckObject<FightData>(L, 3);
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			BattleManager.FightMsg(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Shares its first three arguments with FightMsg (BattleRound, integer, FightData) but drops
	/// the boolean. It returns the C# bool result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckHeroPK(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			BattleRound arg0 = (BattleRound)LuaInterface.ToLua.CheckObject<BattleRound>(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			FightData arg2 = (FightData)LuaInterface.ToLua.CheckObject<FightData>(L, 3);
			bool o = BattleManager.CheckHeroPK(arg0, arg1, arg2);
			// lua_pushboolean turns the C# bool into a Lua true or false, so scripts can test the
			// result directly in an if.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a single BattleRound and returns nothing to Lua. Any effect of CheckArmyEmpty is
	/// visible only through BattleManager's state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckArmyEmpty(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleRound arg0 = (BattleRound)LuaInterface.ToLua.CheckObject<BattleRound>(L, 1);
			BattleManager.CheckArmyEmpty(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Resolves a Troop from a SoldierId and a boolean. The boolean at slot 2 is handed through
	/// unchanged as the second C# argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTroopBySoldierId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// SoldierId is checked with the Type-based CheckObject overload rather than the
			// generic one used for IdWithPos. HeroId, ArmyType, BattleType and the collection
			// types below are handled the same way.
			SoldierId arg0 = (SoldierId)LuaInterface.ToLua.CheckObject(L, 1, typeof(SoldierId));
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Troop o = BattleManager.GetTroopBySoldierId(arg0,arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Dispatches on argument count to one of three SkillMsg overloads. One argument passes only
	/// the FightSkillData, two add one boolean, and three add two booleans. Any other count raises
	/// a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SkillMsg(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// For example, SkillMsg(data) lands here, while SkillMsg(data, true) and
			// SkillMsg(data, true, false) take the following branches.
			if (count == 1)
			{
				FightSkillData arg0 = (FightSkillData)LuaInterface.ToLua.CheckObject<FightSkillData>(L, 1);
				BattleManager.SkillMsg(arg0);
				return 0;
			}
			else if (count == 2)
			{
				// Two arguments: the boolean at slot 2 must be a real Lua boolean. nil is not
				// accepted as a way to omit it, so callers should use the one-argument form
				// instead.
				FightSkillData arg0 = (FightSkillData)LuaInterface.ToLua.CheckObject<FightSkillData>(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				BattleManager.SkillMsg(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				// Three arguments: both flags are read in slot order and passed positionally, so
				// swapping them in Lua swaps their meaning in C#.
				FightSkillData arg0 = (FightSkillData)LuaInterface.ToLua.CheckObject<FightSkillData>(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				BattleManager.SkillMsg(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Reached for zero arguments or four and more. The message names the method but
				// not the count that was passed.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BattleManager.SkillMsg");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes one SkillEffectData and returns the C# bool as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JustAnAvoidOrReboundEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SkillEffectData arg0 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 1);
			bool o = BattleManager.JustAnAvoidOrReboundEffect(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a SkillEffectData and two integers, and returns three values. For example, local s, a,
	/// b = BattleManager.ParseSkillEffect(e, 5, 0) gives the string in s and the two integers as
	/// ParseSkillEffect left them in a and b.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ParseSkillEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SkillEffectData arg0 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 1);
			// Both integers are truncated from Lua numbers, so the starting values
			// ParseSkillEffect sees are whole numbers even if the script passed fractions.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// arg1 and arg2 go by reference, so after this line they hold whatever
			// ParseSkillEffect wrote into them. The values Lua passed are only their starting
			// values.
			System.String o = BattleManager.ParseSkillEffect(arg0,ref arg1,ref arg2);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			LuaInterface.LuaDLL.lua_pushinteger(L, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, arg2);
			// Returns three results in this order: the string, then the two updated integers in
			// argument order.
			return 3;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes six arguments in a fixed order: SkillEffectData, two booleans, an integer, a float and
	/// a boolean. It returns one string. Nothing here is by reference, so no argument comes back
	/// changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ParseReboundSkillEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			SkillEffectData arg0 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 1);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			// The Lua double is narrowed to float before the call. For example, 0.1 arrives as the
			// nearest float, about 0.100000001, so exact comparisons on the C# side see the
			// rounded value.
			float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
			System.String o = BattleManager.ParseReboundSkillEffect(arg0,arg1,arg2,arg3,arg4,arg5);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes one SkillEffectData and returns TargetIsHero's bool as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TargetIsHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SkillEffectData arg0 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 1);
			bool o = BattleManager.TargetIsHero(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes six arguments and returns two results: the string, then the value of the ref boolean
	/// from slot 4 after the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ArmyAvoidStr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			// The list at slot 1 must already be a List<SkillEffectEx> userdata. A plain Lua table
			// does not satisfy this type check.
			System.Collections.Generic.List<SkillEffectEx> arg0 = (System.Collections.Generic.List<SkillEffectEx>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SkillEffectEx>));
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			SkillEffectData arg2 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 3);
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			FightSkillData arg5 = (FightSkillData)LuaInterface.ToLua.CheckObject<FightSkillData>(L, 6);
			// arg3 is passed by reference, so ArmyAvoidStr can change it. The boolean from slot 5
			// is passed by value.
			System.String o = BattleManager.ArmyAvoidStr(arg0,arg1,arg2,ref arg3,arg4,arg5);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			// Only the ref boolean from slot 4 comes back; the boolean at slot 5 is not returned.
			// For example, local s, flag = BattleManager.ArmyAvoidStr(list, a, e, false, b, data)
			// can return flag as true.
			LuaInterface.LuaDLL.lua_pushboolean(L, arg3);
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same argument layout and two results as ArmyAvoidStr, forwarded to HeroAvoidStr. The boolean
	/// from slot 4 is again the only one that comes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HeroAvoidStr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			System.Collections.Generic.List<SkillEffectEx> arg0 = (System.Collections.Generic.List<SkillEffectEx>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<SkillEffectEx>));
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			SkillEffectData arg2 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 3);
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			FightSkillData arg5 = (FightSkillData)LuaInterface.ToLua.CheckObject<FightSkillData>(L, 6);
			// As with ArmyAvoidStr, arg3 is updated in place by the callee and read again on the
			// next line.
			System.String o = BattleManager.HeroAvoidStr(arg0,arg1,arg2,ref arg3,arg4,arg5);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			LuaInterface.LuaDLL.lua_pushboolean(L, arg3);
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes nine arguments and returns two results: the SkillInfo and the string after
	/// SkillEffectResult has updated them through ref parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SkillEffectResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 9);
			FightSkillData arg0 = (FightSkillData)LuaInterface.ToLua.CheckObject<FightSkillData>(L, 1);
			SkillEffectData arg1 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 2);
			// Slots 3 and 4 are integers truncated from Lua numbers; slots 5 and 6 are two
			// separate IdWithPos values taken in that order.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			IdWithPos arg4 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 5);
			IdWithPos arg5 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 6);
			SkillInfo arg6 = (SkillInfo)LuaInterface.ToLua.CheckObject<SkillInfo>(L, 7);
			bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
			// The string at slot 9 is the starting value of a ref parameter. SkillEffectResult can
			// return a new or extended string in its place.
			string arg8 = LuaInterface.ToLua.CheckString(L, 9);
			BattleManager.SkillEffectResult(arg0,arg1,arg2,arg3,arg4,arg5,ref arg6,arg7,ref arg8);
			// arg6 is pushed even though Lua passed one in, because the callee may have replaced
			// the SkillInfo through the ref parameter. Scripts should use the returned value
			// rather than their own reference.
			LuaInterface.ToLua.PushObject(L, arg6);
			LuaInterface.LuaDLL.lua_pushstring(L, arg8);
			// Returns two results, the SkillInfo first and the string second. A caller collecting
			// only one result gets the SkillInfo.
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes four arguments and returns one result, the ref string at slot 4 after HeroBeDamaged
	/// has updated it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HeroBeDamaged(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			SkillEffectData arg0 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 1);
			// Both integers are truncated from Lua numbers. For example, 10.9 passes as 10.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			string arg3 = LuaInterface.ToLua.CheckString(L, 4);
			BattleManager.HeroBeDamaged(arg0,arg1,arg2,ref arg3);
			// Only the ref string is returned; the integer arguments are passed by value and not
			// echoed back.
			LuaInterface.LuaDLL.lua_pushstring(L, arg3);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes two integers, two IdWithPos values and a SkillInfo. It returns the SkillInfo as left
	/// in the ref parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HeroDefeatedBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			IdWithPos arg2 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 3);
			IdWithPos arg3 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 4);
			SkillInfo arg4 = (SkillInfo)LuaInterface.ToLua.CheckObject<SkillInfo>(L, 5);
			BattleManager.HeroDefeatedBack(arg0,arg1,arg2,arg3,ref arg4);
			// Pushes the possibly replaced SkillInfo as the single result, so scripts should keep
			// this value instead of the one they passed.
			LuaInterface.ToLua.PushObject(L, arg4);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes two IdWithPos values and a SkillInfo, and returns the SkillInfo after
	/// TroopDefeatedBack has updated it by reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TroopDefeatedBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			IdWithPos arg0 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 1);
			IdWithPos arg1 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 2);
			SkillInfo arg2 = (SkillInfo)LuaInterface.ToLua.CheckObject<SkillInfo>(L, 3);
			BattleManager.TroopDefeatedBack(arg0,arg1,ref arg2);
			LuaInterface.ToLua.PushObject(L, arg2);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes one SkillEffectData and returns a Lua boolean. The next two callbacks take the same
	/// SkillEffectData as their first argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsKillAndRespawnSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SkillEffectData arg0 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 1);
			bool o = BattleManager.IsKillAndRespawnSoldier(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes one SkillEffectData and returns the int result through lua_pushinteger, so Lua
	/// receives an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetKillAndRespawnSoldierFactor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SkillEffectData arg0 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 1);
			int o = BattleManager.GetKillAndRespawnSoldierFactor(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes five arguments: SkillEffectData, FightSkillData, two IdWithPos values and a boolean.
	/// It returns nothing. Any result is visible only through BattleManager state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int KillAndRespawnSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			SkillEffectData arg0 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 1);
			FightSkillData arg1 = (FightSkillData)LuaInterface.ToLua.CheckObject<FightSkillData>(L, 2);
			IdWithPos arg2 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 3);
			IdWithPos arg3 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 4);
			bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			BattleManager.KillAndRespawnSoldier(arg0,arg1,arg2,arg3,arg4);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Same nine-argument layout and two results as SkillEffectResult, forwarded to
	/// OtherSkillResult. The SkillInfo and the string come back after the ref update.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OtherSkillResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 9);
			FightSkillData arg0 = (FightSkillData)LuaInterface.ToLua.CheckObject<FightSkillData>(L, 1);
			SkillEffectData arg1 = (SkillEffectData)LuaInterface.ToLua.CheckObject<SkillEffectData>(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			IdWithPos arg4 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 5);
			IdWithPos arg5 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 6);
			SkillInfo arg6 = (SkillInfo)LuaInterface.ToLua.CheckObject<SkillInfo>(L, 7);
			bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
			string arg8 = LuaInterface.ToLua.CheckString(L, 9);
			BattleManager.OtherSkillResult(arg0,arg1,arg2,arg3,arg4,arg5,ref arg6,arg7,ref arg8);
			// Returns the SkillInfo first, then the ref string, matching SkillEffectResult so
			// scripts can treat both calls alike.
			LuaInterface.ToLua.PushObject(L, arg6);
			LuaInterface.LuaDLL.lua_pushstring(L, arg8);
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a boolean, a BattleEvents object and an integer, in that order, and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			BattleEvents arg1 = (BattleEvents)LuaInterface.ToLua.CheckObject<BattleEvents>(L, 2);
			// The integer at slot 3 is truncated from a Lua number before ShowEvent sees it.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			BattleManager.ShowEvent(arg0,arg1,arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a boolean, an IdWithPos, a HeroId and an integer, and returns RefreshArmy's bool
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshArmy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			IdWithPos arg1 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 2);
			HeroId arg2 = (HeroId)LuaInterface.ToLua.CheckObject(L, 3, typeof(HeroId));
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			bool o = BattleManager.RefreshArmy(arg0,arg1,arg2,arg3);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Looks up a left-side Hero by HeroId and returns it as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLeftHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 1, typeof(HeroId));
			Hero o = BattleManager.GetLeftHero(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Right-side counterpart of GetLeftHero, with the same single HeroId argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRightHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroId arg0 = (HeroId)LuaInterface.ToLua.CheckObject(L, 1, typeof(HeroId));
			Hero o = BattleManager.GetRightHero(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes an IdWithPos and a HeroId, in that order, and returns an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLeftHeroLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			IdWithPos arg0 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 1);
			HeroId arg1 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
			int o = BattleManager.GetLeftHeroLevel(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Right-side counterpart of GetLeftHeroLevel, with the same argument order and integer result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRightHeroLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			IdWithPos arg0 = (IdWithPos)LuaInterface.ToLua.CheckObject<IdWithPos>(L, 1);
			HeroId arg1 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
			int o = BattleManager.GetRightHeroLevel(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Like the level lookups above, but identifies the group by SoldierId instead of IdWithPos.
	/// Passing an IdWithPos here fails the type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLogOurHeroLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoldierId arg0 = (SoldierId)LuaInterface.ToLua.CheckObject(L, 1, typeof(SoldierId));
			HeroId arg1 = (HeroId)LuaInterface.ToLua.CheckObject(L, 2, typeof(HeroId));
			int o = BattleManager.GetLogOurHeroLevel(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and returns Fighting's bool result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Fighting(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = BattleManager.Fighting();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns two IdWithPos values that ArmysStatusAfterBattle writes to out parameters. In Lua
	/// they come back as two results, in out-parameter order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ArmysStatusAfterBattle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			IdWithPos arg0;
			IdWithPos arg1;
			// Out parameters need no starting value, which is why arg0 and arg1 are declared
			// without being read from Lua first.
			BattleManager.ArmysStatusAfterBattle(out arg0,out arg1);
			LuaInterface.ToLua.PushObject(L, arg0);
			LuaInterface.ToLua.PushObject(L, arg1);
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and returns BattleOver's bool result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BattleOver(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = BattleManager.BattleOver();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CurrentRoundStartFight(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			BattleManager.CurrentRoundStartFight();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the BattleRound from CurrentRound as one value, pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CurrentRound(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			BattleRound o = BattleManager.CurrentRound();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes two ArmyType values and returns an int. Argument order matters because they are passed
	/// positionally.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Ke(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ArmyType arg0 = (ArmyType)LuaInterface.ToLua.CheckObject(L, 1, typeof(ArmyType));
			ArmyType arg1 = (ArmyType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ArmyType));
			int o = BattleManager.Ke(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes one number and returns NumToChineseNum's string. Fractions are truncated first, so 3.9
	/// is converted as 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NumToChineseNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.String o = BattleManager.NumToChineseNum(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowRoundTitle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			BattleManager.ShowRoundTitle();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and returns NextRound's int result to Lua as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NextRound(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o = BattleManager.NextRound();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns two IdWithPos values from out parameters, in the same shape as
	/// ArmysStatusAfterBattle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurrentBattleArmyId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			IdWithPos arg0;
			IdWithPos arg1;
			BattleManager.GetCurrentBattleArmyId(out arg0,out arg1);
			LuaInterface.ToLua.PushObject(L, arg0);
			// The second out value is pushed last, so it becomes the second Lua result.
			LuaInterface.ToLua.PushObject(L, arg1);
			return 2;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and returns SkipBattle's int result as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SkipBattle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o = BattleManager.SkipBattle();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and returns PreSkillMsgShow's bool result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreSkillMsgShow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = BattleManager.PreSkillMsgShow();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes no arguments and returns PreSkillFinished's bool result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreSkillFinished(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = BattleManager.PreSkillFinished();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getters like this run when a script reads the variable. They ignore any stack arguments,
	/// push the current value and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_common_color(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.common_color);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the StringBuilder held by BattleManager at the moment of the read. A later
	/// set_strBuilder does not change a reference a script already holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_strBuilder(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.strBuilder);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The str_* getters from here on all push a string field the same way. Each pairs with a set_
	/// callback further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_left_army(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_left_army);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_right_army; pairs with set_str_right_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_right_army(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_right_army);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_my_army; pairs with set_str_my_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_my_army(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_my_army);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_enemy_army; pairs with set_str_enemy_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_enemy_army(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_enemy_army);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_atk_army; pairs with set_str_atk_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_atk_army(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_atk_army);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_def_army; pairs with set_str_def_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_def_army(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_def_army);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_my_color, one of two colour strings alongside str_enemy_color below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_my_color(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_my_color);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_enemy_color; pairs with set_str_enemy_color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_enemy_color(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_enemy_color);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_lead_army; pairs with set_str_lead_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_lead_army(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_lead_army);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_hard_fight; pairs with set_str_hard_fight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_hard_fight(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_hard_fight);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_brave_fight; pairs with set_str_brave_fight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_brave_fight(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_brave_fight);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_cross_fight_desc; pairs with set_str_cross_fight_desc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_cross_fight_desc(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_cross_fight_desc);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The four str_*_to_* getters from here push the string fields str_soldier_to_soldier,
	/// str_soldier_to_hero, str_hero_to_soldier and str_hero_to_hero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_soldier_to_soldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_soldier_to_soldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_soldier_to_hero(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_soldier_to_hero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_hero_to_soldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_hero_to_soldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_hero_to_hero(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_hero_to_hero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_defeated_back; pairs with set_str_defeated_back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_defeated_back(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_defeated_back);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_defeated_run_away; pairs with set_str_defeated_run_away.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_defeated_run_away(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_defeated_run_away);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_skill_before_battle; pairs with set_str_skill_before_battle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_skill_before_battle(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_skill_before_battle);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_skill_use; pairs with set_str_skill_use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_skill_use(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_skill_use);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads str_skill_fail, the last of the str_* string getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_str_skill_fail(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, BattleManager.str_skill_fail);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes hasInited as a Lua boolean. The value reflects any direct assignment made through
	/// set_hasInited, not only what BattleManager itself set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hasInited(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, BattleManager.hasInited);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the FightSkillData array through the generic Push. The matching setter expects an
	/// array of the same element type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_preFightSkillDatas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.preFightSkillDatas);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the BattleEvents object held in preAttackBattleEvents. preDefenceBattleEvents below
	/// is read the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_preAttackBattleEvents(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, BattleManager.preAttackBattleEvents);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads preDefenceBattleEvents as a BattleEvents object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_preDefenceBattleEvents(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, BattleManager.preDefenceBattleEvents);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the BattleRound array under the lowercase name; BattleRounds, near the end, is read
	/// through its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_battleRounds(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.battleRounds);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// battleResult is an int pushed as a Lua integer, so scripts compare it against whole numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_battleResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.battleResult);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes iJoinBattle as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_iJoinBattle(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, BattleManager.iJoinBattle);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes zeroFightForce as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_zeroFightForce(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.zeroFightForce);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes roundTotalCount. A script can read it beside roundIndex to see how far through the
	/// rounds the battle is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_roundTotalCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.roundTotalCount);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes roundIndex as a Lua integer. Its setter lets a script move the index directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_roundIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.roundIndex);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes pauseRound as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pauseRound(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, BattleManager.pauseRound);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The float is widened to a double exactly, so Lua sees the stored float, not the decimal a
	/// script assigned. For example, 0.1 set earlier reads back as about 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_configSpeedFactor(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, BattleManager.configSpeedFactor);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the HeroId-to-Hero dictionary held in atkBattleHero. The capitalised AtkBattleHero
	/// getter reads its own member separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_atkBattleHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.atkBattleHero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the defBattleHero dictionary; pairs with set_defBattleHero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_defBattleHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.defBattleHero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the HeroId-to-SoldierId dictionary held in atkBattleHeroToSoldier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_atkBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.atkBattleHeroToSoldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes defBattleHeroToSoldier; pairs with set_defBattleHeroToSoldier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_defBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.defBattleHeroToSoldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the List&lt;ArmyGroup&gt; held in currentAtkArmys. The three ArmyGroup getters after
	/// it follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentAtkArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.currentAtkArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentOriginAtkArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.currentOriginAtkArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentDefArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.currentDefArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentOriginDefArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.currentOriginDefArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes tempSoldiers, a List&lt;ArmyGroup&gt; like the army lists above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_tempSoldiers(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.tempSoldiers);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes leftBattleHero; rightBattleHero below is its right-side counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_leftBattleHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.leftBattleHero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rightBattleHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.rightBattleHero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes leftBattleHeroToSoldier, the left-side HeroId-to-SoldierId map.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_leftBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.leftBattleHeroToSoldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rightBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.rightBattleHeroToSoldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes currentLeftArmys. This and the next three getters read the left and right ArmyGroup
	/// lists and their Origin counterparts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentLeftArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.currentLeftArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentOriginLeftArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.currentOriginLeftArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentRightArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.currentRightArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentOriginRightArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.currentOriginRightArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes leftIsAtk as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_leftIsAtk(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, BattleManager.leftIsAtk);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes battleType through the generic Push, which selects its overload from the static type
	/// BattleType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_battleType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.battleType);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes pkType, a PKType value, through the generic Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pkType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.pkType);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes battleFieldSceneId, a BattleFieldSceneId value, through the generic Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_battleFieldSceneId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.battleFieldSceneId);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes pkPeerUId as a Lua integer. The setter limits it to the int range.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pkPeerUId(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.pkPeerUId);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes leftArmyGroupList, the left-side List&lt;ArmyGroup&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_leftArmyGroupList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.leftArmyGroupList);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes leftOriginFightForce as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_leftOriginFightForce(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.leftOriginFightForce);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes rightArmyGroupList, the right-side List&lt;ArmyGroup&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rightArmyGroupList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.rightArmyGroupList);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes rightOriginFightForce as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_rightOriginFightForce(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.rightOriginFightForce);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads the capitalised BattleType member, which is registered separately from lowercase
	/// battleType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BattleType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.BattleType);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes LegionIndex as a Lua integer; it is registered only under this capitalised name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LegionIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.LegionIndex);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads BattleFieldSceneId through the generic Push, separately from lowercase
	/// battleFieldSceneId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BattleFieldSceneId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.BattleFieldSceneId);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads PkType through the generic Push, separately from lowercase pkType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PkType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.PkType);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads PkPeerUId as a Lua integer, separately from lowercase pkPeerUId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PkPeerUId(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, BattleManager.PkPeerUId);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads LeftBattleHero. This capitalised form has a setter, unlike AtkBattleHero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LeftBattleHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.LeftBattleHero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RightBattleHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.RightBattleHero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads LeftBattleHeroToSoldier, a HeroId-to-SoldierId dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LeftBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.LeftBattleHeroToSoldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RightBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.RightBattleHeroToSoldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter only: AtkBattleHero was registered with a null setter, so this is the only callback
	/// for that name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AtkBattleHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.AtkBattleHero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter only, for DefBattleHero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefBattleHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.DefBattleHero);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter only, for AtkBattleHeroToSoldier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AtkBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.AtkBattleHeroToSoldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter only, for DefBattleHeroToSoldier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.DefBattleHeroToSoldier);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter only, for TempSoldiers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TempSoldiers(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.TempSoldiers);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads CurrentLeftArmys. This capitalised form keeps a setter, set_CurrentLeftArmys.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentLeftArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.CurrentLeftArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentRightArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.CurrentRightArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentOriginLeftArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.CurrentOriginLeftArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentOriginRightArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.CurrentOriginRightArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter only, for CurrentAtkArmys. The next three getters, for CurrentOriginAtkArmys,
	/// CurrentDefArmys and CurrentOriginDefArmys, also have no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentAtkArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.CurrentAtkArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentOriginAtkArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.CurrentOriginAtkArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentDefArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.CurrentDefArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentOriginDefArmys(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, BattleManager.CurrentOriginDefArmys);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter only, for BattleRounds. It uses the generic Push, as get_battleRounds does for the
	/// lowercase array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BattleRounds(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, BattleManager.BattleRounds);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Setters run when a script assigns the variable. Slot 1 holds the table or object being
	/// assigned to and slot 2 holds the new value, which is why every setter reads index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_common_color(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Replaces common_color for every later reader, on both the C# side and the Lua side.
			BattleManager.common_color = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces BattleManager's StringBuilder with the one at slot 2. Anything appended to the old
	/// builder stays with that old object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_strBuilder(System.IntPtr L)
	{
		try
		{
			// The value must already be a System.Text.StringBuilder userdata; a Lua string is not
			// accepted.
			System.Text.StringBuilder arg0 = (System.Text.StringBuilder)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Text.StringBuilder));
			BattleManager.strBuilder = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The str_* setters from here on each take a string from slot 2 and assign one field. None of
	/// them validates the text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_left_army(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_left_army = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_right_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_right_army(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_right_army = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_my_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_my_army(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_my_army = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_enemy_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_enemy_army(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_enemy_army = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_atk_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_atk_army(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_atk_army = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_def_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_def_army(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_def_army = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_my_color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_my_color(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_my_color = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_enemy_color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_enemy_color(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_enemy_color = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_lead_army.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_lead_army(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_lead_army = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_hard_fight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_hard_fight(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_hard_fight = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_brave_fight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_brave_fight(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_brave_fight = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_cross_fight_desc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_cross_fight_desc(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_cross_fight_desc = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_soldier_to_soldier; the next three setters cover the other *_to_* strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_soldier_to_soldier(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_soldier_to_soldier = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_soldier_to_hero(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_soldier_to_hero = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_hero_to_soldier(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_hero_to_soldier = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_hero_to_hero(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_hero_to_hero = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_defeated_back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_defeated_back(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_defeated_back = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_defeated_run_away.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_defeated_run_away(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_defeated_run_away = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_skill_before_battle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_skill_before_battle(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_skill_before_battle = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_skill_use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_skill_use(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_skill_use = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns str_skill_fail, the last string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_str_skill_fail(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			BattleManager.str_skill_fail = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Writes hasInited directly. Nothing else runs, so marking it true from Lua does not perform
	/// any initialisation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hasInited(System.IntPtr L)
	{
		try
		{
			// Only a Lua boolean is accepted; assigning nil to clear the flag fails, so scripts
			// must assign false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			BattleManager.hasInited = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces the whole preFightSkillDatas array with the one at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_preFightSkillDatas(System.IntPtr L)
	{
		try
		{
			FightSkillData[] arg0 = LuaInterface.ToLua.CheckObjectArray<FightSkillData>(L, 2);
			BattleManager.preFightSkillDatas = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces preAttackBattleEvents with the BattleEvents object at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_preAttackBattleEvents(System.IntPtr L)
	{
		try
		{
			BattleEvents arg0 = (BattleEvents)LuaInterface.ToLua.CheckObject<BattleEvents>(L, 2);
			BattleManager.preAttackBattleEvents = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces preDefenceBattleEvents with the BattleEvents object at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_preDefenceBattleEvents(System.IntPtr L)
	{
		try
		{
			BattleEvents arg0 = (BattleEvents)LuaInterface.ToLua.CheckObject<BattleEvents>(L, 2);
			BattleManager.preDefenceBattleEvents = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces the round array. The read-only BattleRounds is read through its own getter,
	/// separately from this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_battleRounds(System.IntPtr L)
	{
		try
		{
			BattleRound[] arg0 = LuaInterface.ToLua.CheckObjectArray<BattleRound>(L, 2);
			BattleManager.battleRounds = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns battleResult after truncating the Lua number toward zero. For example, 1.8 is stored
	/// as 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_battleResult(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.battleResult = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns iJoinBattle. Only a Lua boolean is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_iJoinBattle(System.IntPtr L)
	{
		try
		{
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			BattleManager.iJoinBattle = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns zeroFightForce after int truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_zeroFightForce(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.zeroFightForce = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns roundTotalCount after int truncation. For example, 3.5 becomes 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_roundTotalCount(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.roundTotalCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns roundIndex directly. This wrapper does not check it against roundTotalCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_roundIndex(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.roundIndex = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns pauseRound. Only a Lua boolean is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pauseRound(System.IntPtr L)
	{
		try
		{
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			BattleManager.pauseRound = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Narrows the Lua double to float. For example, 1.3 is stored as about 1.29999995, and
	/// get_configSpeedFactor later returns that rounded value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_configSpeedFactor(System.IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.configSpeedFactor = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces atkBattleHero with a Dictionary&lt;HeroId, Hero&gt; userdata from slot 2. A plain
	/// Lua table does not pass the type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_atkBattleHero(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, Hero> arg0 = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
			BattleManager.atkBattleHero = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces defBattleHero with a Dictionary&lt;HeroId, Hero&gt; from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_defBattleHero(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, Hero> arg0 = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
			BattleManager.defBattleHero = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces atkBattleHeroToSoldier with a Dictionary&lt;HeroId, SoldierId&gt; from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_atkBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, SoldierId> arg0 = (System.Collections.Generic.Dictionary<HeroId, SoldierId>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, SoldierId>));
			BattleManager.atkBattleHeroToSoldier = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces defBattleHeroToSoldier with a Dictionary&lt;HeroId, SoldierId&gt; from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_defBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, SoldierId> arg0 = (System.Collections.Generic.Dictionary<HeroId, SoldierId>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, SoldierId>));
			BattleManager.defBattleHeroToSoldier = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces currentAtkArmys with a List&lt;ArmyGroup&gt; from slot 2. The ArmyGroup-list
	/// setters that follow share this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentAtkArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.currentAtkArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentOriginAtkArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.currentOriginAtkArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentDefArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.currentDefArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentOriginDefArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.currentOriginDefArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces tempSoldiers with a List&lt;ArmyGroup&gt;. Only the lowercase name can be assigned,
	/// because TempSoldiers is read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_tempSoldiers(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.tempSoldiers = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces leftBattleHero with a Dictionary&lt;HeroId, Hero&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_leftBattleHero(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, Hero> arg0 = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
			BattleManager.leftBattleHero = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rightBattleHero(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, Hero> arg0 = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
			BattleManager.rightBattleHero = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces leftBattleHeroToSoldier with a Dictionary&lt;HeroId, SoldierId&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_leftBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, SoldierId> arg0 = (System.Collections.Generic.Dictionary<HeroId, SoldierId>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, SoldierId>));
			BattleManager.leftBattleHeroToSoldier = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rightBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, SoldierId> arg0 = (System.Collections.Generic.Dictionary<HeroId, SoldierId>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, SoldierId>));
			BattleManager.rightBattleHeroToSoldier = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces currentLeftArmys. The next three setters do the same for the origin and right-side
	/// lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentLeftArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.currentLeftArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentOriginLeftArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.currentOriginLeftArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentRightArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.currentRightArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentOriginRightArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.currentOriginRightArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns leftIsAtk. Only a Lua boolean is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_leftIsAtk(System.IntPtr L)
	{
		try
		{
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			BattleManager.leftIsAtk = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns battleType from a BattleType value at slot 2, checked with the Type-based overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_battleType(System.IntPtr L)
	{
		try
		{
			BattleType arg0 = (BattleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(BattleType));
			BattleManager.battleType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns pkType from a PKType value at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pkType(System.IntPtr L)
	{
		try
		{
			PKType arg0 = (PKType)LuaInterface.ToLua.CheckObject(L, 2, typeof(PKType));
			BattleManager.pkType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns battleFieldSceneId from a BattleFieldSceneId value at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_battleFieldSceneId(System.IntPtr L)
	{
		try
		{
			BattleFieldSceneId arg0 = (BattleFieldSceneId)LuaInterface.ToLua.CheckObject(L, 2, typeof(BattleFieldSceneId));
			BattleManager.battleFieldSceneId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The int cast truncates the Lua number, so ids must fit in an int, at most 2147483647.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pkPeerUId(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.pkPeerUId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces leftArmyGroupList with a List&lt;ArmyGroup&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_leftArmyGroupList(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.leftArmyGroupList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns leftOriginFightForce after int truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_leftOriginFightForce(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.leftOriginFightForce = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Replaces rightArmyGroupList with a List&lt;ArmyGroup&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rightArmyGroupList(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.rightArmyGroupList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns rightOriginFightForce after int truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_rightOriginFightForce(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.rightOriginFightForce = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns the capitalised BattleType member, separately from set_battleType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_BattleType(System.IntPtr L)
	{
		try
		{
			BattleType arg0 = (BattleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(BattleType));
			BattleManager.BattleType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns LegionIndex after truncating the Lua number toward zero. For example, 2.9 is stored
	/// as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LegionIndex(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.LegionIndex = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns the capitalised BattleFieldSceneId member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_BattleFieldSceneId(System.IntPtr L)
	{
		try
		{
			BattleFieldSceneId arg0 = (BattleFieldSceneId)LuaInterface.ToLua.CheckObject(L, 2, typeof(BattleFieldSceneId));
			BattleManager.BattleFieldSceneId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns the capitalised PkType member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PkType(System.IntPtr L)
	{
		try
		{
			PKType arg0 = (PKType)LuaInterface.ToLua.CheckObject(L, 2, typeof(PKType));
			BattleManager.PkType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns PkPeerUId with the same int truncation and range as set_pkPeerUId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PkPeerUId(System.IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			BattleManager.PkPeerUId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns LeftBattleHero. The capitalised left and right hero members remain writable, unlike
	/// the Atk and Def forms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LeftBattleHero(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, Hero> arg0 = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
			BattleManager.LeftBattleHero = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RightBattleHero(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, Hero> arg0 = (System.Collections.Generic.Dictionary<HeroId, Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, Hero>));
			BattleManager.RightBattleHero = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns LeftBattleHeroToSoldier with a Dictionary&lt;HeroId, SoldierId&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LeftBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, SoldierId> arg0 = (System.Collections.Generic.Dictionary<HeroId, SoldierId>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, SoldierId>));
			BattleManager.LeftBattleHeroToSoldier = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RightBattleHeroToSoldier(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<HeroId, SoldierId> arg0 = (System.Collections.Generic.Dictionary<HeroId, SoldierId>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, SoldierId>));
			BattleManager.RightBattleHeroToSoldier = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns CurrentLeftArmys. This and the next three setters are the only capitalised army-list
	/// names with setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentLeftArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.CurrentLeftArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentRightArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.CurrentRightArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentOriginLeftArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.CurrentOriginLeftArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Assigns CurrentOriginRightArmys, the last writable variable registered in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentOriginRightArmys(System.IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			BattleManager.CurrentOriginRightArmys = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
