/*
 * Holds the static state of one battle replay and turns round, fight and skill data into a colored
 * battle log in strBuilder, while it also drives troop, hero and UI updates. Attack and defence
 * data are mapped to the left or right screen side through leftIsAtk almost everywhere. The code
 * relies on an order of calls: SetLeftRightArmys picks the side aliases, Init loads the texts,
 * Reset snapshots the left and right groups and sets roundIndex to -1, and NextRound or SkipBattle
 * then move through battleRounds. Every named method, though not the properties, first asks
 * LuaInject for a patch registered under "BattleManager" and a name, and if one exists it hands
 * the whole call to that patch.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using BeltaVel.Tool;
using LuaFramework;
using LuaInterface;


//该类中含有所有跟实际战斗相关的数据
public class BattleManager
{
    //战斗中的界面颜色常量
    public static string common_color = "183A46";

    /// <summary>
    /// Reset builds these two labels from the army text and the color text. Later code passes them
    /// to string.Format with a hero or soldier name as {0}, so the joined text must carry that
    /// placeholder or the name is dropped.
    /// </summary>
    public static string str_left_army;
    public static string str_right_army;
    /// <summary>
    /// Init loads these texts once. Reset then rewrites str_cross_fight_desc,
    /// str_soldier_to_soldier and str_hero_to_soldier in place by swapping my/enemy words with
    /// attack/defence words, so after a Reset these fields no longer hold the text as it was
    /// loaded.
    /// </summary>
    public static string str_my_army;
    public static string str_enemy_army;
    public static string str_atk_army;
    public static string str_def_army;
    /// <summary>
    /// These two color texts are format strings. The code wraps names, skill names and numbers by
    /// passing them as {0}: left-side entries go through str_my_color and right-side entries
    /// through str_enemy_color.
    /// </summary>
    public static string str_my_color;
    public static string str_enemy_color;
    public static string str_lead_army;
    public static string str_hard_fight;
    public static string str_brave_fight;
    public static string str_cross_fight_desc;
    public static string str_soldier_to_soldier;
    public static string str_soldier_to_hero;
    public static string str_hero_to_soldier;
    public static string str_hero_to_hero;
    public static string str_defeated_back;
    public static string str_defeated_run_away;
    public static string str_skill_before_battle;
    public static string str_skill_use;
    public static string str_skill_fail;

    //英雄PK什么时候开始
    public const int show_hero_pk_round_count = 8;
    public const float FIGHT_TIME = 0.5f;

    /// <summary>
    /// Holds the battle log for the whole battle. ClearStrBuilder empties it and reopens it with
    /// the common color tag, and the message methods append lines ending in "\n". The capacity of
    /// 1000 only sets the starting size, because a StringBuilder grows when it needs to.
    /// </summary>
    public static StringBuilder strBuilder = new StringBuilder(1000);
    /// <summary>
    /// Guards Init so that the TextManager lookups run only once. While this is true, Init returns
    /// at once.
    /// </summary>
    public static bool hasInited = false;

    /// <summary>
    /// Holds the skills resolved before the first round. PreSkillMsgShow logs them and treats null
    /// as having no pre-battle skills at all.
    /// </summary>
    public static FightSkillData[] preFightSkillDatas;
    /// <summary>
    /// PreSkillMsgShow shows these events at time point 0. The attack events go on the attacking
    /// side, which is the left side when leftIsAtk is true, and the defence events go on the other
    /// side.
    /// </summary>
    public static BattleEvents preAttackBattleEvents = new BattleEvents();
    public static BattleEvents preDefenceBattleEvents = new BattleEvents();
    /// <summary>
    /// Holds one entry per round. Reset copies the length into roundTotalCount, and Fighting,
    /// CurrentRound and the other round accessors index it with roundIndex.
    /// </summary>
    public static BattleRound[] battleRounds;
    public static int battleResult;
    /// <summary>
    /// Chooses the wording. True gives "my/enemy" army labels and false gives "attack/defence"
    /// labels, both in Reset and in the skill target texts built by SkillMsg.
    /// </summary>
    public static bool iJoinBattle = true;
    public static int zeroFightForce = 0;
    public static int roundTotalCount = 0;
    /// <summary>
    /// Reset sets this to -1, and NextRound and SkipBattle increase it. Any method that indexes
    /// battleRounds with it needs a value from 0 to roundTotalCount-1, so NextRound must run once
    /// after Reset before those methods are called.
    /// </summary>
    public static int roundIndex = 0;
    /// <summary>
    /// CheckHeroPK sets this to true when it opens a hero PK page, and Reset clears it again.
    /// </summary>
    public static bool pauseRound = false;
    public static float configSpeedFactor = 1f;

    //战斗中攻方虎牢关和守方虎牢关中的英雄数据
    public static Dictionary<HeroId, Hero> atkBattleHero = new Dictionary<HeroId, Hero>(20); //关键字是【初始将领的HeroId】
    public static Dictionary<HeroId, Hero> defBattleHero = new Dictionary<HeroId, Hero>(20);
    /// <summary>
    /// Maps a launching hero's id to a SoldierId. SkillMsg uses it to find that hero's troop
    /// through GetTroopBySoldierId. Because it is read with the indexer, a hero that is missing
    /// from the map throws KeyNotFoundException there.
    /// </summary>
    public static Dictionary<HeroId, SoldierId> atkBattleHeroToSoldier = new Dictionary<HeroId, SoldierId>(20);
    public static Dictionary<HeroId, SoldierId> defBattleHeroToSoldier = new Dictionary<HeroId, SoldierId>(20);
    /// <summary>
    /// These are aliases on the left and right sides. SetLeftRightArmys points them at the attack
    /// or defence dictionaries, so both names refer to the same dictionary objects, and a change
    /// made through one name is seen through the other.
    /// </summary>
    public static Dictionary<HeroId, Hero> leftBattleHero;
    public static Dictionary<HeroId, Hero> rightBattleHero;
    public static Dictionary<HeroId, SoldierId> leftBattleHeroToSoldier;
    public static Dictionary<HeroId, SoldierId> rightBattleHeroToSoldier;

    /// <summary>
    /// Each side has a current list and an origin list. Reset takes the origin lists (through the
    /// left/right aliases) as leftArmyGroupList and rightArmyGroupList. RefreshArmy then lowers
    /// soldier counts and hero HP inside those groups.
    /// </summary>
    public static List<ArmyGroup> currentAtkArmys = new List<ArmyGroup>(4);
    public static List<ArmyGroup> currentOriginAtkArmys = new List<ArmyGroup>(4);
    public static List<ArmyGroup> currentDefArmys = new List<ArmyGroup>(4);
    public static List<ArmyGroup> currentOriginDefArmys = new List<ArmyGroup>(4);
    public static List<ArmyGroup> tempSoldiers = new List<ArmyGroup>(4);
    /// <summary>
    /// SetLeftRightArmys sets these side aliases and ResetLeftRightArmys sets them back to null.
    /// Reset and GetRightSoldierElv read the origin aliases, so they need SetLeftRightArmys to have
    /// run first.
    /// </summary>
    public static List<ArmyGroup> currentLeftArmys;
    public static List<ArmyGroup> currentOriginLeftArmys;
    public static List<ArmyGroup> currentRightArmys;
    public static List<ArmyGroup> currentOriginRightArmys;

    /// <summary>
    /// True when the attacking side is drawn on the left. Nearly every method uses it to turn
    /// attack/defence data (a/d fields, ASID/DSID, AEMT/DEMT) into left and right.
    /// </summary>
    public static bool leftIsAtk = true;
    public static BattleType battleType;
    public static BattleFieldSceneId battleFieldSceneId = BattleFieldSceneId.Hill;
    public static PKType pkType;
    public static int pkPeerUId = 0;

    /// <summary>
    /// Reset sets these from the left and right origin lists. RefreshArmy, GetLeftHero,
    /// GetRightHero and the hero level lookups all search them. The two OriginFightForce fields
    /// hold the soldier count that GameSystem computed for each side at Reset.
    /// </summary>
    public static List<ArmyGroup> leftArmyGroupList;
    public static int leftOriginFightForce;
    public static List<ArmyGroup> rightArmyGroupList;
    public static int rightOriginFightForce;

    public static BattleType BattleType
    {
        get { return battleType; }
        set { battleType = value; }
    }

    public static int LegionIndex { get; set; }

    public static BattleFieldSceneId BattleFieldSceneId
    {
        get { return battleFieldSceneId; }
        set { battleFieldSceneId = value; }
    }

    public static PKType PkType
    {
        get { return pkType; }
        set { pkType = value; }
    }

    public static int PkPeerUId
    {
        get { return pkPeerUId; }
        set { pkPeerUId = value; }
    }

    public static Dictionary<HeroId, Hero> LeftBattleHero
    {
        get { return leftBattleHero; }
        set { leftBattleHero = value; }
    }

    public static Dictionary<HeroId, Hero> RightBattleHero
    {
        get { return rightBattleHero; }
        set { rightBattleHero = value; }
    }

    public static Dictionary<HeroId, SoldierId> LeftBattleHeroToSoldier
    {
        get { return leftBattleHeroToSoldier; }
        set { leftBattleHeroToSoldier = value; }
    }

    public static Dictionary<HeroId, SoldierId> RightBattleHeroToSoldier
    {
        get { return rightBattleHeroToSoldier; }
        set { rightBattleHeroToSoldier = value; }
    }

    /// <summary>
    /// The attack and defence containers are exposed without setters. SetLeftRightArmys reads them
    /// to fill the left and right properties.
    /// </summary>
    public static Dictionary<HeroId, Hero> AtkBattleHero
    {
        get { return atkBattleHero; }
    }

    public static Dictionary<HeroId, Hero> DefBattleHero
    {
        get { return defBattleHero; }
    }

    public static Dictionary<HeroId, SoldierId> AtkBattleHeroToSoldier
    {
        get { return atkBattleHeroToSoldier; }
    }

    public static Dictionary<HeroId, SoldierId> DefBattleHeroToSoldier
    {
        get { return defBattleHeroToSoldier; }
    }

    public static List<ArmyGroup> TempSoldiers
    {
        get { return tempSoldiers; }
    }

    public static List<ArmyGroup> CurrentLeftArmys
    {
        get { return currentLeftArmys; }
        set { currentLeftArmys = value; }
    }

    public static List<ArmyGroup> CurrentRightArmys
    {
        get { return currentRightArmys; }
        set { currentRightArmys = value; }
    }

    public static List<ArmyGroup> CurrentOriginLeftArmys
    {
        get { return currentOriginLeftArmys; }
        set { currentOriginLeftArmys = value; }
    }

    public static List<ArmyGroup> CurrentOriginRightArmys
    {
        get { return currentOriginRightArmys; }
        set { currentOriginRightArmys = value; }
    }

    public static List<ArmyGroup> CurrentAtkArmys
    {
        get { return currentAtkArmys; }
    }

    public static List<ArmyGroup> CurrentOriginAtkArmys
    {
        get { return currentOriginAtkArmys; }
    }

    public static List<ArmyGroup> CurrentDefArmys
    {
        get { return currentDefArmys; }
    }

    public static List<ArmyGroup> CurrentOriginDefArmys
    {
        get { return currentOriginDefArmys; }
    }

    public static BattleRound[] BattleRounds
    {
        get { return battleRounds; }
    }

    /// <summary>
    /// Points every left/right alias at the attack or defence containers in one step, so the lists,
    /// hero dictionaries and hero-to-soldier maps always agree on which side is left. For example,
    /// leftIsAtk false makes CurrentLeftArmys the defence list and LeftBattleHero the defence
    /// heroes. Reset reads the resulting origin lists, so this method must run before it.
    /// </summary>
    public static void SetLeftRightArmys(bool leftIsAtk)
    {
        if (LuaInject.HasPatch("BattleManager", "SetLeftRightArmys"))
        {
            LuaInject.CallPatch("BattleManager", "SetLeftRightArmys", new object[] { leftIsAtk });
            return;
        }
        // The parameter has the same name as the field, so the class name is needed here to store
        // it into the static field.
        BattleManager.leftIsAtk = leftIsAtk;
        if (leftIsAtk)
        {
            CurrentLeftArmys = CurrentAtkArmys;
            CurrentOriginLeftArmys = CurrentOriginAtkArmys;
            CurrentRightArmys = CurrentDefArmys;
            CurrentOriginRightArmys = CurrentOriginDefArmys;
            LeftBattleHero = AtkBattleHero;
            RightBattleHero = DefBattleHero;
            LeftBattleHeroToSoldier = AtkBattleHeroToSoldier;
            RightBattleHeroToSoldier = DefBattleHeroToSoldier;
        }
        else
        {
            CurrentLeftArmys = CurrentDefArmys;
            CurrentOriginLeftArmys = CurrentOriginDefArmys;
            CurrentRightArmys = CurrentAtkArmys;
            CurrentOriginRightArmys = CurrentOriginAtkArmys;
            LeftBattleHero = DefBattleHero;
            RightBattleHero = AtkBattleHero;
            LeftBattleHeroToSoldier = DefBattleHeroToSoldier;
            RightBattleHeroToSoldier = AtkBattleHeroToSoldier;
        }
    }

    /// <summary>
    /// Clears only the four list aliases. The hero dictionaries, the hero-to-soldier maps and
    /// leftIsAtk keep their last values.
    /// </summary>
    public static void ResetLeftRightArmys()
    {
        if (LuaInject.HasPatch("BattleManager", "ResetLeftRightArmys"))
        {
            LuaInject.CallPatch("BattleManager", "ResetLeftRightArmys", new object[0]);
            return;
        }
        CurrentLeftArmys = null;
        CurrentOriginLeftArmys = null;
        CurrentRightArmys = null;
        CurrentOriginRightArmys = null;
    }

    /// <summary>
    /// Loads every battle text from TextManager on the first call only. While hasInited is true,
    /// later calls return without reloading, so texts changed after the first call are not picked
    /// up.
    /// </summary>
    public static void Init()
    {
        if (LuaInject.HasPatch("BattleManager", "Init"))
        {
            LuaInject.CallPatch("BattleManager", "Init", new object[0]);
            return;
        }
        if (hasInited)
        {
            return;
        }
        str_skill_before_battle = TextManager.GetText("skill_before_battle");
        str_my_army = TextManager.GetText("my_army");
        str_enemy_army = TextManager.GetText("enemy_army");
        str_atk_army = TextManager.GetText("atk_army");
        str_def_army = TextManager.GetText("def_army");
        str_my_color = TextManager.GetText("my_color");
        str_enemy_color = TextManager.GetText("enemy_color");
        str_lead_army = TextManager.GetText("lead_army");
        str_hard_fight = TextManager.GetText("hard_fight");
        str_brave_fight = TextManager.GetText("brave_fight");
        str_cross_fight_desc = TextManager.GetText("cross_fight_desc");
        str_soldier_to_soldier = TextManager.GetText("soldier_to_soldier");
        str_soldier_to_hero = TextManager.GetText("soldier_to_hero");
        str_hero_to_soldier = TextManager.GetText("hero_to_soldier");
        str_hero_to_hero = TextManager.GetText("hero_to_hero");
        str_defeated_back = TextManager.GetText("defeated_back");
        str_defeated_run_away = TextManager.GetText("defeated_run_away");
        str_skill_use = TextManager.GetText("skill_use");
        str_skill_fail = TextManager.GetText("skill_fail");
        hasInited = true;
    }

    /// <summary>
    /// Prepares a replay from its first round. It snapshots the left and right origin groups,
    /// records each side's starting soldier count and sets roundIndex to -1 so that NextRound
    /// yields round 0. It takes roundTotalCount from battleRounds when that array exists and
    /// otherwise keeps the old count. It also restarts the log and chooses the label wording.
    /// </summary>
    public static void Reset()
    {
        if (LuaInject.HasPatch("BattleManager", "Reset"))
        {
            LuaInject.CallPatch("BattleManager", "Reset", new object[0]);
            return;
        }
        leftArmyGroupList = CurrentOriginLeftArmys;
        leftOriginFightForce = GameSystem.CalculateArmySoldierCount(leftArmyGroupList, false);
        rightArmyGroupList = CurrentOriginRightArmys;
        rightOriginFightForce = GameSystem.CalculateArmySoldierCount(rightArmyGroupList, false);
        roundIndex = -1;
        pauseRound = false;
        if (battleRounds != null)
        {
            roundTotalCount = battleRounds.Length;
        }
        ClearStrBuilder();
        // With iJoinBattle, the left side is labelled as my army and the right side as the enemy,
        // each followed by its color format, and the Replace calls turn attack/defence words into
        // my/enemy words. The else branch does the reverse. Because the fields are rewritten in
        // place, a later Reset with the other flag value turns them back.
        if (iJoinBattle)
        {
            str_left_army = string.Format("{0}{1}", str_my_army, str_my_color);
            str_right_army = string.Format("{0}{1}", str_enemy_army, str_enemy_color);
            str_cross_fight_desc = str_cross_fight_desc.Replace(str_atk_army, str_my_army);
            str_cross_fight_desc = str_cross_fight_desc.Replace(str_def_army, str_enemy_army);
            str_soldier_to_soldier = str_soldier_to_soldier.Replace(str_def_army, str_enemy_army);
            str_hero_to_soldier = str_hero_to_soldier.Replace(str_def_army, str_enemy_army);
        }
        else
        {
            str_left_army = string.Format("{0}{1}", str_atk_army, str_my_color);
            str_right_army = string.Format("{0}{1}", str_def_army, str_enemy_color);
            str_cross_fight_desc = str_cross_fight_desc.Replace(str_my_army, str_atk_army);
            str_cross_fight_desc = str_cross_fight_desc.Replace(str_enemy_army, str_def_army);
            str_soldier_to_soldier = str_soldier_to_soldier.Replace(str_enemy_army, str_def_army);
            str_hero_to_soldier = str_hero_to_soldier.Replace(str_enemy_army, str_def_army);
        }
    }

    /// <summary>
    /// Remove(0, Length) empties the builder and keeps its buffer. The log then starts again with
    /// common_color inside square brackets, the tag that opens every log.
    /// </summary>
    public static void ClearStrBuilder()
    {
        if (LuaInject.HasPatch("BattleManager", "ClearStrBuilder"))
        {
            LuaInject.CallPatch("BattleManager", "ClearStrBuilder", new object[0]);
            return;
        }
        strBuilder.Remove(0, strBuilder.Length);
        strBuilder.Append(string.Format("[{0}]", common_color));
    }

    /// <summary>
    /// Logs each non-null skill in array order with VFX enabled and skipBattle false. A null array
    /// leaves the log unchanged.
    /// </summary>
    public static void SkillMsgShow(FightSkillData[] data)
    {
        if (LuaInject.HasPatch("BattleManager", "SkillMsgShow"))
        {
            LuaInject.CallPatch("BattleManager", "SkillMsgShow", new object[] { data });
            return;
        }
        if (data == null)
        {
            return;
        }
        foreach (FightSkillData skillData in data)
        {
            if (skillData != null)
            {
                SkillMsg(skillData, true, false);
            }
        }
    }

    /// <summary>
    /// Searches BattleField's left troops in order and returns the first non-null troop whose
    /// soldier id, cast to int, and army group position both equal sId; it returns null when none
    /// match. GetRightTroop, GetLeftSoldier and GetRightSoldier use the same test, either on the
    /// right side or returning the troop's Soldier.
    /// </summary>
    public static Troop GetLeftTroop(IdWithPos sId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetLeftTroop"))
        {
            return (Troop)LuaInject.CallPatch("BattleManager", "GetLeftTroop", new object[] { sId });
        }
        foreach (Troop troop in BattleField.Instance.LeftArmys)
        {
            if (troop != null && (int)troop.Soldier.Id == sId.id && troop.ArmyGroup.Pos == sId.pos)
            {
                return troop;
            }
        }
        return null;
    }

    public static Troop GetRightTroop(IdWithPos sId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetRightTroop"))
        {
            return (Troop)LuaInject.CallPatch("BattleManager", "GetRightTroop", new object[] { sId });
        }
        foreach (Troop troop in BattleField.Instance.RightArmys)
        {
            if (troop != null && (int)troop.Soldier.Id == sId.id && troop.ArmyGroup.Pos == sId.pos)
            {
                return troop;
            }
        }
        return null;
    }

    /// <summary>
    /// Callers that read NameText on this result without a null check need the soldier to be
    /// present on the left side.
    /// </summary>
    public static Soldier GetLeftSoldier(IdWithPos sId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetLeftSoldier"))
        {
            return (Soldier)LuaInject.CallPatch("BattleManager", "GetLeftSoldier", new object[] { sId });
        }
        foreach (Troop troop in BattleField.Instance.LeftArmys)
        {
            if (troop != null && (int)troop.Soldier.Id == sId.id && troop.ArmyGroup.Pos == sId.pos)
            {
                return troop.Soldier;
            }
        }
        return null;
    }

    public static Soldier GetRightSoldier(IdWithPos sId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetRightSoldier"))
        {
            return (Soldier)LuaInject.CallPatch("BattleManager", "GetRightSoldier", new object[] { sId });
        }
        foreach (Troop troop in BattleField.Instance.RightArmys)
        {
            if (troop != null && (int)troop.Soldier.Id == sId.id && troop.ArmyGroup.Pos == sId.pos)
            {
                return troop.Soldier;
            }
        }
        return null;
    }

    /// <summary>
    /// Scans the right origin groups without stopping, so when several groups match, the last
    /// match's ELevel wins. When no group matches, the result is 0.
    /// </summary>
    public static int GetRightSoldierElv(IdWithPos sId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetRightSoldierElv"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("BattleManager", "GetRightSoldierElv", new object[] { sId }));
        }
        int level = 0;
        foreach (ArmyGroup group in CurrentOriginRightArmys)
        {
            if ((int)group.Id == sId.id && group.Pos == sId.pos)
            {
                level = group.Soldier.ELevel;
            }
        }
        return level;
    }

    /// <summary>
    /// Logs one fight between the current left and right units and applies its losses. Attacker and
    /// defender ids, losses and remaining counts are swapped into left and right by leftIsAtk.
    /// </summary>
    public static void FightMsg(BattleRound roundData, int fightIndex, FightData fightData, bool skipBattle)
    {
        if (LuaInject.HasPatch("BattleManager", "FightMsg"))
        {
            LuaInject.CallPatch("BattleManager", "FightMsg", new object[] { roundData, fightIndex, fightData, skipBattle });
            return;
        }
        IdWithPos leftId = leftIsAtk ? fightData.attackId : fightData.defenceId;
        IdWithPos rightId = leftIsAtk ? fightData.defenceId : fightData.attackId;
        int leftLoss = leftIsAtk ? fightData.aLossNum : fightData.dLossNum;
        int rightLoss = leftIsAtk ? fightData.dLossNum : fightData.aLossNum;
        int leftRemain = leftIsAtk ? fightData.aNewNum : fightData.dNewNum;
        int rightRemain = leftIsAtk ? fightData.dNewNum : fightData.aNewNum;
        Dictionary<HeroId, Hero> leftHeros = LeftBattleHero;
        Dictionary<HeroId, Hero> rightHeros = RightBattleHero;
        IdWithPos leftEmpty, rightEmpty;
        ArmysStatusAfterBattle(out leftEmpty, out rightEmpty);
        FightType fightType = fightData.fightType;
        // When the left side defends, the direction of the fight type is swapped, so SoldierToHero
        // always means a left soldier against a right hero and HeroToSoldier means a left hero
        // against right soldiers.
        if (!leftIsAtk)
        {
            if (fightType == FightType.HeroToSoldier)
            {
                fightType = FightType.SoldierToHero;
            }
            else if (fightType == FightType.SoldierToHero)
            {
                fightType = FightType.HeroToSoldier;
            }
        }
        // For a hero against soldiers, the left side is "brave" if it still has men (leftRemain >
        // 0). Otherwise it is brave only when it lost strictly fewer than the right side. For
        // example, leftLoss 30 against rightLoss 50 gives brave, while 50 against 50 gives hard.
        string fightResult = string.Empty;
        if (fightType == FightType.HeroToSoldier)
        {
            fightResult = leftRemain > 0 ? str_brave_fight : str_hard_fight;
        }
        else
        {
            fightResult = leftLoss < rightLoss ? str_brave_fight : str_hard_fight;
        }
        switch (fightType)
        {
            // When the right soldier cannot be found, its name is empty, but the left soldier's
            // name is read directly. The loss text takes rightLoss before leftLoss. BattleField's
            // AtkArmy receives leftLoss and DefArmy receives rightLoss, each with a flag telling
            // whether the remaining count reached zero.
            case FightType.SoldierToSoldier:
                {
                    Soldier rightSoldier = GetRightSoldier(rightId);
                    string desc = string.Format(str_cross_fight_desc, new object[] { GetLeftSoldier(leftId).NameText, string.Empty, rightSoldier != null ? rightSoldier.NameText : string.Empty, fightResult });
                    strBuilder.Append(string.Format("{0}{1}\n", desc, string.Format(str_soldier_to_soldier, rightLoss, leftLoss)));
                    BattleField.Instance.AtkArmy.SoldierDie(leftLoss, leftRemain <= 0, skipBattle, false);
                    BattleField.Instance.DefArmy.SoldierDie(rightLoss, rightRemain <= 0, skipBattle, false);
                    break;
                }
            // The right hero's level is found through the right unit's group id, which is DSID
            // when the left side attacks and ASID otherwise. The right loss is taken from the
            // hero's HP through RefreshArmy. When nothing remains, the hero is logged as beaten
            // back and int.MaxValue is subtracted instead. Only the left army runs SoldierDie
            // here.
            case FightType.SoldierToHero:
                {
                    HeroId rightHeroId = (HeroId)rightId.id;
                    string rightHeroName = string.Format("{0}({1})", rightHeros[rightHeroId].NameText, string.Format(TextManager.GetText("level_"), GetRightHeroLevel(leftIsAtk ? roundData.DSID : roundData.ASID, rightHeroId)));
                    string desc = string.Format(str_cross_fight_desc, new object[] { GetLeftSoldier(leftId).NameText, string.Empty, rightHeroName, fightResult });
                    strBuilder.Append(string.Format("{0}{1}\n", desc, string.Format(str_soldier_to_hero, string.Format(str_enemy_color, rightHeros[rightHeroId].NameText), rightLoss, leftLoss)));
                    if (rightRemain <= 0)
                    {
                        strBuilder.Append(string.Format("{0}{1}\n", string.Format(str_right_army, rightHeros[rightHeroId].NameText), str_defeated_back));
                        RefreshArmy(false, null, rightHeroId, int.MaxValue);
                    }
                    else
                    {
                        RefreshArmy(false, null, rightHeroId, rightLoss);
                    }
                    BattleField.Instance.AtkArmy.SoldierDie(leftLoss, leftRemain <= 0, skipBattle, false);
                    break;
                }
            // Mirrors the case above with the sides exchanged. The left hero loses HP, the right
            // soldiers die through DefArmy, and str_lead_army follows the hero's name in the
            // description.
            case FightType.HeroToSoldier:
                {
                    HeroId leftHeroId = (HeroId)leftId.id;
                    string leftHeroName = string.Format("{0}({1})", leftHeros[leftHeroId].NameText, string.Format(TextManager.GetText("level_"), GetLeftHeroLevel(leftIsAtk ? roundData.ASID : roundData.DSID, leftHeroId)));
                    Soldier rightSoldier = GetRightSoldier(rightId);
                    string desc = string.Format(str_cross_fight_desc, new object[] { leftHeroName, str_lead_army, rightSoldier != null ? rightSoldier.NameText : string.Empty, fightResult });
                    strBuilder.Append(string.Format("{0}{1}\n", desc, string.Format(str_hero_to_soldier, rightLoss, leftLoss)));
                    if (leftRemain <= 0)
                    {
                        strBuilder.Append(string.Format("{0}{1}\n", string.Format(str_left_army, leftHeros[leftHeroId].NameText), str_defeated_back));
                        RefreshArmy(true, null, leftHeroId, int.MaxValue);
                    }
                    else
                    {
                        RefreshArmy(true, null, leftHeroId, leftLoss);
                    }
                    BattleField.Instance.DefArmy.SoldierDie(rightLoss, rightRemain <= 0, skipBattle, false);
                    break;
                }
            // When the fight is shown, CheckHeroPK may open the PK page for this fight index, and
            // if no page opens, roundData.skipATime is set. Both heroes then lose HP through
            // RefreshArmy, with the same int.MaxValue rule when their remaining count reaches
            // zero. This fight type calls no SoldierDie.
            case FightType.HeroToHero:
                {
                    if (!skipBattle)
                    {
                        bool showPK = CheckHeroPK(roundData, fightIndex, fightData);
                        if (!showPK)
                        {
                            roundData.skipATime = true;
                        }
                    }
                    HeroId leftHeroId = (HeroId)leftId.id;
                    HeroId rightHeroId = (HeroId)rightId.id;
                    string leftHeroName = string.Format("{0}({1})", leftHeros[leftHeroId].NameText, string.Format(TextManager.GetText("level_"), GetLeftHeroLevel(leftIsAtk ? roundData.ASID : roundData.DSID, leftHeroId)));
                    string rightHeroName = string.Format("{0}({1})", rightHeros[rightHeroId].NameText, string.Format(TextManager.GetText("level_"), GetRightHeroLevel(leftIsAtk ? roundData.DSID : roundData.ASID, rightHeroId)));
                    string desc = string.Format(str_cross_fight_desc, new object[] { leftHeroName, string.Empty, rightHeroName, fightResult });
                    strBuilder.Append(string.Format("{0}{1}\n", desc, string.Format(str_hero_to_hero, string.Format(str_enemy_color, rightHeros[rightHeroId].NameText), rightLoss, leftLoss)));
                    if (leftRemain <= 0)
                    {
                        strBuilder.Append(string.Format("{0}{1}\n", string.Format(str_left_army, leftHeros[leftHeroId].NameText), str_defeated_back));
                        RefreshArmy(true, null, leftHeroId, int.MaxValue);
                    }
                    else
                    {
                        RefreshArmy(true, null, leftHeroId, leftLoss);
                    }
                    if (rightRemain <= 0)
                    {
                        strBuilder.Append(string.Format("{0}{1}\n", string.Format(str_right_army, rightHeros[rightHeroId].NameText), str_defeated_back));
                        RefreshArmy(false, null, rightHeroId, int.MaxValue);
                    }
                    else
                    {
                        RefreshArmy(false, null, rightHeroId, rightLoss);
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Returns true and pauses the round at the first entry in BattleRound.heroPKParams whose
    /// startFightIndex equals fightIndex. It also opens that entry's PK page. roundData and
    /// fightData are not read in this body.
    /// </summary>
    public static bool CheckHeroPK(BattleRound roundData, int fightIndex, FightData fightData)
    {
        if (LuaInject.HasPatch("BattleManager", "CheckHeroPK"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "CheckHeroPK", new object[] { roundData, fightIndex, fightData }));
        }
        foreach (HeroPKParam pkParam in BattleRound.heroPKParams)
        {
            if (pkParam.startFightIndex == fightIndex)
            {
                pauseRound = true;
                BattleUI.Instance.ShowHeroPKPage(true, pkParam);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// An AEMT or DEMT with a non-zero id names a unit that emptied in this round, and each one is
    /// logged as running away, left first. The left id must resolve to a soldier, because its
    /// NameText is read directly; the right side falls back to an empty name.
    /// </summary>
    public static void CheckArmyEmpty(BattleRound roundData)
    {
        if (LuaInject.HasPatch("BattleManager", "CheckArmyEmpty"))
        {
            LuaInject.CallPatch("BattleManager", "CheckArmyEmpty", new object[] { roundData });
            return;
        }
        IdWithPos leftEmpty = leftIsAtk ? roundData.AEMT : roundData.DEMT;
        IdWithPos rightEmpty = leftIsAtk ? roundData.DEMT : roundData.AEMT;
        if (leftEmpty.id != 0)
        {
            strBuilder.Append(string.Format("{0}{1}\n", string.Format(str_left_army, GetLeftSoldier(leftEmpty).NameText), str_defeated_run_away));
        }
        if (rightEmpty.id != 0)
        {
            Soldier rightSoldier = GetRightSoldier(rightEmpty);
            strBuilder.Append(string.Format("{0}{1}\n", string.Format(str_right_army, rightSoldier != null ? rightSoldier.NameText : string.Empty), str_defeated_run_away));
        }
    }

    /// <summary>
    /// Matches by SoldierId only, ignoring position, and skips troops whose GameObject is inactive.
    /// The first such troop in array order is returned, and null when none match.
    /// </summary>
    public static Troop GetTroopBySoldierId(SoldierId sId, bool isLeftTroop)
    {
        if (LuaInject.HasPatch("BattleManager", "GetTroopBySoldierId"))
        {
            return (Troop)LuaInject.CallPatch("BattleManager", "GetTroopBySoldierId", new object[] { sId, isLeftTroop });
        }
        Troop[] troops = null;
        if (isLeftTroop)
        {
            troops = BattleField.Instance.LeftArmys;
        }
        else
        {
            troops = BattleField.Instance.RightArmys;
        }
        for (int i = 0; i < troops.Length; i++)
        {
            if (troops[i] != null && troops[i].gameObject.activeSelf && troops[i].SoldierId == sId)
            {
                return troops[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Builds one log line for a fight skill. The line names the launcher and then gives either the
    /// failure text or, for each effect, its avoid or rebound notes, target text and effect text,
    /// joined by "，". Each effect's result is also applied. For a successful hero launch in a shown
    /// battle, it collects VFX requests into a SkillInfo and plays them at the end.
    /// </summary>
    public static void SkillMsg(FightSkillData fightSkill, bool showVFX = true, bool skipBattle = false)
    {
        if (LuaInject.HasPatch("BattleManager", "SkillMsg"))
        {
            LuaInject.CallPatch("BattleManager", "SkillMsg", new object[] { fightSkill, showVFX, skipBattle });
            return;
        }
        Dictionary<HeroId, Hero> leftHeros = LeftBattleHero;
        Dictionary<HeroId, Hero> rightHeros = RightBattleHero;
        Dictionary<HeroId, SoldierId> leftHeroToSoldier = LeftBattleHeroToSoldier;
        Dictionary<HeroId, SoldierId> rightHeroToSoldier = RightBattleHeroToSoldier;
        string skillName = string.Empty;
        // A hero launch and a soldier launch read different name keys, and when both launcher ids
        // are 0 the name stays empty. Because the text is formatted with an empty argument array,
        // it must contain no placeholders, or string.Format throws FormatException.
        if (fightSkill.launchHeroId != 0)
        {
            skillName = string.Format(TextManager.GetText("skill_name_" + fightSkill.id), new object[0]);
        }
        else if (fightSkill.launchSoldierId.id != 0)
        {
            skillName = string.Format(TextManager.GetText("soldier_skill_name_" + fightSkill.id), new object[0]);
        }
        // The skill name gets str_my_color when the skill's side (attack when isAtkSkill) is the
        // left side, and str_enemy_color otherwise. For example, leftIsAtk false with isAtkSkill
        // false is the left side and gives my color.
        string coloredSkillName = string.Format(leftIsAtk ? (fightSkill.isAtkSkill ? str_my_color : str_enemy_color) : (fightSkill.isAtkSkill ? str_enemy_color : str_my_color), skillName);
        string useStr = string.Format(str_skill_use, coloredSkillName);
        string launchStr = string.Empty;
        SkillInfo skillInfo = null;
        // The army label, hero name and hero-to-soldier entry all come from the skill's own side.
        // isLeftTroop is true exactly when leftIsAtk equals isAtkSkill. A SkillInfo is made only
        // when the launch succeeded, the battle is not skipped and the hero's troop is active;
        // otherwise skillInfo stays null and no VFX are queued.
        if (fightSkill.launchHeroId != 0)
        {
            HeroId launchHeroId = (HeroId)fightSkill.launchHeroId;
            string armyFormat = leftIsAtk ? (fightSkill.isAtkSkill ? str_left_army : str_right_army) : (fightSkill.isAtkSkill ? str_right_army : str_left_army);
            string heroName = leftIsAtk ? (fightSkill.isAtkSkill ? leftHeros[launchHeroId].NameText : rightHeros[launchHeroId].NameText) : (fightSkill.isAtkSkill ? rightHeros[launchHeroId].NameText : leftHeros[launchHeroId].NameText);
            launchStr = string.Format("{0}{1}", string.Format(armyFormat, heroName), useStr);
            if (fightSkill.launchSuccess)
            {
                SoldierId soldierId = leftIsAtk ? (fightSkill.isAtkSkill ? leftHeroToSoldier[launchHeroId] : rightHeroToSoldier[launchHeroId]) : (fightSkill.isAtkSkill ? rightHeroToSoldier[launchHeroId] : leftHeroToSoldier[launchHeroId]);
                if (!skipBattle)
                {
                    bool isLeftTroop = !(leftIsAtk ^ fightSkill.isAtkSkill);
                    Troop troop = GetTroopBySoldierId(soldierId, isLeftTroop);
                    if (troop != null)
                    {
                        skillInfo = troop.AddSkillInfo(fightSkill.launchHeroId, skillName, isLeftTroop);
                    }
                }
            }
        }
        else if (fightSkill.launchSoldierId.id != 0)
        {
            // For a soldier launch, the name is looked up on the skill's side. A missing right
            // soldier gives an empty name, but a left soldier is read directly. This path creates
            // no SkillInfo, so soldier launches queue no VFX here.
            Soldier rightSoldier = GetRightSoldier(fightSkill.launchSoldierId);
            string rightSoldierName = rightSoldier != null ? rightSoldier.NameText : string.Empty;
            string armyFormat = leftIsAtk ? (fightSkill.isAtkSkill ? str_left_army : str_right_army) : (fightSkill.isAtkSkill ? str_right_army : str_left_army);
            string soldierName = leftIsAtk ? (fightSkill.isAtkSkill ? GetLeftSoldier(fightSkill.launchSoldierId).NameText : rightSoldierName) : (fightSkill.isAtkSkill ? rightSoldierName : GetLeftSoldier(fightSkill.launchSoldierId).NameText);
            launchStr = string.Format("{0}{1}", string.Format(armyFormat, soldierName), useStr);
        }
        if (fightSkill.launchSuccess)
        {
            // With no effects, the method returns here, before the launch line is appended and
            // before any VFX are shown, so a successful skill without effects adds nothing to the
            // log.
            if (fightSkill.effects == null || fightSkill.effects.Length <= 0)
            {
                return;
            }
            // skillData gives VFXId1 for the first effect and VFXId2 for every later one. When the
            // data is not found, vfxId is 0 and no effect VFX are queued.
            SkillData skillData = DataManager.GetSkillData(fightSkill.id * 10);
            string successStr = string.Empty;
            // effectIndex counts the effects already handled and decides whether a "，" separator
            // follows. effectNo picks the VFX id. Both also advance on the skip path below, so
            // later effects keep the right numbering.
            int effectIndex = 0;
            string effectStr = string.Empty;
            int effectNo = 1;
            foreach (SkillEffectData effect in fightSkill.effects)
            {
                // Marks a soldier-count effect (the same eIds as IsKillAndRespawnSoldier) on range
                // 0, 3 or 4. Such an effect lists one value per troop, gets per-troop text here
                // and skips ParseSkillEffect.
                bool isGroupChangeSoldierCount = false;
                if (effect.eId == 6 || effect.eId == 7 || effect.eId == 27 || effect.eId == 29 || effect.eId == 30 || effect.eId == 31 || effect.eId == 32)
                {
                    if (effect.range == 0 || effect.range == 3 || effect.range == 4)
                    {
                        isGroupChangeSoldierCount = true;
                    }
                }
                // For ranges other than 0, 3, 4 and 6, the effect targets one unit given by the
                // first value, mapped from attacker and defender to left and right. For the other
                // ranges both ids stay 0. These ids later choose the target text, fill in its
                // name, and feed SkillEffectResult and the VFX.
                IdWithPos leftArmyId = new IdWithPos(0, true);
                IdWithPos rightArmyId = new IdWithPos(0, true);
                if (effect.range != 0 && effect.range != 3 && effect.range != 4 && effect.range != 6)
                {
                    leftArmyId = leftIsAtk ? effect.effectValues[0].aSId : effect.effectValues[0].dSId;
                    rightArmyId = leftIsAtk ? effect.effectValues[0].dSId : effect.effectValues[0].aSId;
                }
                string targetStr = string.Empty;
                bool hasTarget = false;
                string avoidStr = string.Empty;
                bool hasAvoidStr = false;
                bool hasAvoid = false;
                // The notes are gathered in a fixed order: attacker soldiers, defender soldiers,
                // attacker heroes, then defender heroes. The helpers set hasAvoid for avoid and
                // cannot-be-target states.
                if (effect.asStates.Count > 0)
                {
                    avoidStr += ArmyAvoidStr(effect.asStates, true, effect, ref hasAvoid, isGroupChangeSoldierCount, fightSkill);
                }
                if (effect.dsStates.Count > 0)
                {
                    avoidStr += ArmyAvoidStr(effect.dsStates, false, effect, ref hasAvoid, isGroupChangeSoldierCount, fightSkill);
                }
                if (effect.ahStates.Count > 0)
                {
                    avoidStr += HeroAvoidStr(effect.ahStates, true, effect, ref hasAvoid, isGroupChangeSoldierCount, fightSkill);
                }
                if (effect.dhStates.Count > 0)
                {
                    avoidStr += HeroAvoidStr(effect.dhStates, false, effect, ref hasAvoid, isGroupChangeSoldierCount, fightSkill);
                }
                // Any note switches the target wording to the "other" texts. When the effect has
                // at most one value, a note covers it, and the range is not 3, 4 or 6, only the
                // notes remain: the target and effect text, SkillEffectResult and the VFX are
                // skipped, and no separator is added.
                if (avoidStr != string.Empty)
                {
                    hasAvoidStr = true;
                    successStr = string.Format("{0}{1}", successStr, avoidStr);
                    if (effect.effectValues.Count <= 1)
                    {
                        bool justAvoid = JustAnAvoidOrReboundEffect(effect);
                        if (justAvoid && effect.range != 3 && effect.range != 4 && effect.range != 6)
                        {
                            effectIndex++;
                            effectNo++;
                            continue;
                        }
                    }
                }
                // Range 0 writes one clause per value, naming the troop on its side with the
                // effect description and the colored value. A value's side is the attacker when
                // aSId is non-zero and the defender otherwise. A value whose troop cannot be found
                // adds no clause, and separators follow every index except the last.
                if (effect.range == 0)
                {
                    effectStr = string.Empty;
                    for (int i = 0; i < effect.effectValues.Count; i++)
                    {
                        SkillEffectValueData value = effect.effectValues[i];
                        Troop troop = null;
                        if (value.aSId.id != 0)
                        {
                            if (leftIsAtk)
                            {
                                troop = GetLeftTroop(value.aSId);
                            }
                            else
                            {
                                troop = GetRightTroop(value.aSId);
                            }
                        }
                        else if (value.dSId.id != 0)
                        {
                            if (leftIsAtk)
                            {
                                troop = GetRightTroop(value.dSId);
                            }
                            else
                            {
                                troop = GetLeftTroop(value.dSId);
                            }
                        }
                        if (troop != null)
                        {
                            // For example, leftIsAtk true with an attacker id is on the left, and
                            // leftIsAtk false with an attacker id is on the right.
                            bool onLeft = !(leftIsAtk ^ (value.aSId.id != 0));
                            targetStr = string.Format(string.Format("{0}{1}", targetStr, onLeft ? str_left_army : str_right_army), troop.Soldier.NameText);
                            string description = TextManager.GetText("skill_effect_description_" + effect.eId);
                            targetStr = string.Format(string.Format("{0}{1}", targetStr, string.Format(description, string.Format(onLeft ? str_my_color : str_enemy_color, value.effectValue))), new object[0]);
                            hasTarget = true;
                            if (i < effect.effectValues.Count - 1)
                            {
                                targetStr = string.Format(string.Format("{0}，", targetStr), new object[0]);
                            }
                        }
                    }
                }
                else if (leftArmyId.id != 0)
                {
                    // A single-unit target adds only the side label here. Its {0} is filled in
                    // with the soldier's name further down.
                    targetStr = string.Format("{0}{1}", targetStr, str_left_army);
                }
                else if (rightArmyId.id != 0)
                {
                    targetStr = string.Format("{0}{1}", targetStr, str_right_army);
                }
                else if (effect.range == 3 || effect.range == 4)
                {
                    // Range 3 aims at the skill's own side and range 4 at the other side. For
                    // example, with leftIsAtk true and isAtkSkill false, the own side is the
                    // right, so range 3 targets the right and range 4 the left.
                    bool targetLeft = !(leftIsAtk ^ fightSkill.isAtkSkill);
                    if (effect.range == 4)
                    {
                        targetLeft = !targetLeft;
                    }
                    // Group soldier-count effects list each affected troop with its own value,
                    // like range 0 but on one side only. On the left, the separator is added only
                    // when the next value's troop is also found.
                    if (isGroupChangeSoldierCount)
                    {
                        effectStr = string.Empty;
                        if (targetLeft)
                        {
                            for (int i = 0; i < effect.effectValues.Count; i++)
                            {
                                SkillEffectValueData value = effect.effectValues[i];
                                Troop troop = GetLeftTroop(leftIsAtk ? value.aSId : value.dSId);
                                if (troop != null)
                                {
                                    targetStr = string.Format(string.Format("{0}{1}", targetStr, str_left_army), troop.Soldier.NameText);
                                    string description = TextManager.GetText("skill_effect_description_" + effect.eId);
                                    targetStr = string.Format(string.Format("{0}{1}", targetStr, string.Format(description, string.Format(str_my_color, value.effectValue))), new object[0]);
                                    hasTarget = true;
                                    if (i < effect.effectValues.Count - 1)
                                    {
                                        value = effect.effectValues[i + 1];
                                        troop = GetLeftTroop(leftIsAtk ? value.aSId : value.dSId);
                                        if (troop != null)
                                        {
                                            targetStr = string.Format(string.Format("{0}，", targetStr), new object[0]);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < effect.effectValues.Count; i++)
                            {
                                SkillEffectValueData value = effect.effectValues[i];
                                Troop troop = GetRightTroop(leftIsAtk ? value.dSId : value.aSId);
                                if (troop != null)
                                {
                                    targetStr = string.Format(string.Format("{0}{1}", targetStr, str_right_army), troop.Soldier.NameText);
                                    string description = TextManager.GetText("skill_effect_description_" + effect.eId);
                                    targetStr = string.Format(string.Format("{0}{1}", targetStr, string.Format(description, string.Format(str_enemy_color, value.effectValue))), new object[0]);
                                    hasTarget = true;
                                    if (i < effect.effectValues.Count - 1)
                                    {
                                        targetStr = string.Format(string.Format("{0}，", targetStr), new object[0]);
                                    }
                                }
                            }
                        }
                    }
                    else if (targetLeft)
                    {
                        // Other range 3 and 4 effects use one fixed side text: skill_target_3 or
                        // skill_target_4, or the "other" form after a note. When iJoinBattle is
                        // false, the my/enemy words in that text are swapped for attack/defence
                        // words.
                        string target;
                        if (hasAvoidStr)
                        {
                            target = TextManager.GetText("skill_target_other_3");
                        }
                        else
                        {
                            target = TextManager.GetText("skill_target_3");
                        }
                        if (!iJoinBattle)
                        {
                            target = target.Replace(str_my_army, str_atk_army);
                            target = target.Replace(str_enemy_army, str_def_army);
                        }
                        targetStr = string.Format("{0}{1}", targetStr, target);
                    }
                    else
                    {
                        string target;
                        if (hasAvoidStr)
                        {
                            target = TextManager.GetText("skill_target_other_4");
                        }
                        else
                        {
                            target = TextManager.GetText("skill_target_4");
                        }
                        if (!iJoinBattle)
                        {
                            target = target.Replace(str_my_army, str_atk_army);
                            target = target.Replace(str_enemy_army, str_def_army);
                        }
                        targetStr = string.Format("{0}{1}", targetStr, target);
                    }
                }
                else
                {
                    // The remaining cases use the text keyed by the range number, including range
                    // 6 and single-unit ranges whose first value gave no soldier id.
                    string target;
                    if (hasAvoidStr)
                    {
                        target = TextManager.GetText("skill_target_other_" + effect.range);
                    }
                    else
                    {
                        target = TextManager.GetText("skill_target_" + effect.range);
                    }
                    if (!iJoinBattle)
                    {
                        target = target.Replace(str_my_army, str_atk_army);
                        target = target.Replace(str_enemy_army, str_def_army);
                    }
                    targetStr = string.Format("{0}{1}", targetStr, target);
                }
                // Fills the placeholder in targetStr with the single target's name, checking the
                // left side first. If the soldier cannot be found, the placeholder stays in the
                // text.
                if (leftArmyId.id != 0)
                {
                    Soldier leftSoldier = GetLeftSoldier(leftArmyId);
                    if (leftSoldier != null)
                    {
                        targetStr = string.Format(targetStr, leftSoldier.NameText);
                    }
                }
                else if (rightArmyId.id != 0)
                {
                    Soldier rightSoldier = GetRightSoldier(rightArmyId);
                    if (rightSoldier != null)
                    {
                        targetStr = string.Format(targetStr, rightSoldier.NameText);
                    }
                }
                // ParseSkillEffect may set the hero ids that SkillEffectResult uses. Group
                // soldier-count effects keep those ids at 0 and keep effectStr as it was cleared
                // above, because their per-troop text already holds the values.
                int leftHeroId = 0;
                int rightHeroId = 0;
                if (!isGroupChangeSoldierCount)
                {
                    effectStr = ParseSkillEffect(effect, ref leftHeroId, ref rightHeroId);
                }
                // hasTarget is set only by the per-troop loops, so a side label alone is dropped
                // when ParseSkillEffect returns empty text, for example for hero id -2.
                if (hasTarget || effectStr != string.Empty)
                {
                    successStr += targetStr;
                    successStr += effectStr;
                }
                if (effectIndex < fightSkill.effects.Length - 1)
                {
                    successStr = string.Format("{0}，", successStr);
                }
                effectIndex++;
                // Applies the effect after its text is built. The result can extend successStr and
                // add VFX requests to skillInfo.
                SkillEffectResult(fightSkill, effect, leftHeroId, rightHeroId, leftArmyId, rightArmyId, ref skillInfo, skipBattle, ref successStr);
                // Ranges 0, 3 and 4 mark every troop on one side: the skill's own side, flipped
                // for range 4. Range 6 marks all troops on both sides, and other ranges mark only
                // the single left or right target. The last SkillVFXParam argument tells whether
                // the troop is on the left.
                if (showVFX && skillInfo != null)
                {
                    int vfxId = skillData != null ? (effectNo == 1 ? skillData.VFXId1 : skillData.VFXId2) : 0;
                    if (vfxId != 0)
                    {
                        if (effect.range == 0 || effect.range == 3 || effect.range == 4)
                        {
                            bool vfxOnLeft = !(leftIsAtk ^ fightSkill.isAtkSkill);
                            if (effect.range == 4)
                            {
                                vfxOnLeft = !vfxOnLeft;
                            }
                            if (vfxOnLeft)
                            {
                                foreach (Troop troop in BattleField.Instance.LeftArmys)
                                {
                                    if (troop != null)
                                    {
                                        skillInfo.skillVFXParam.Add(new SkillVFXParam(vfxId, troop, true, true));
                                    }
                                }
                            }
                            else
                            {
                                foreach (Troop troop in BattleField.Instance.RightArmys)
                                {
                                    if (troop != null)
                                    {
                                        skillInfo.skillVFXParam.Add(new SkillVFXParam(vfxId, troop, true, false));
                                    }
                                }
                            }
                        }
                        else if (effect.range == 6)
                        {
                            foreach (Troop troop in BattleField.Instance.LeftArmys)
                            {
                                if (troop != null)
                                {
                                    skillInfo.skillVFXParam.Add(new SkillVFXParam(vfxId, troop, true, true));
                                }
                            }
                            foreach (Troop troop in BattleField.Instance.RightArmys)
                            {
                                if (troop != null)
                                {
                                    skillInfo.skillVFXParam.Add(new SkillVFXParam(vfxId, troop, true, false));
                                }
                            }
                        }
                        else
                        {
                            if (leftArmyId.id != 0)
                            {
                                Troop leftTroop = GetLeftTroop(leftArmyId);
                                if (leftTroop != null)
                                {
                                    skillInfo.skillVFXParam.Add(new SkillVFXParam(vfxId, leftTroop, true, true));
                                }
                            }
                            if (rightArmyId.id != 0)
                            {
                                Troop rightTroop = GetRightTroop(rightArmyId);
                                if (rightTroop != null)
                                {
                                    skillInfo.skillVFXParam.Add(new SkillVFXParam(vfxId, rightTroop, true, false));
                                }
                            }
                        }
                    }
                }
                effectNo++;
            }
            // The log line is the launcher text followed by all the effect text and "！". A failed
            // launch writes str_skill_fail in place of the effects.
            strBuilder.Append(string.Format("{0}{1}！\n", launchStr, successStr));
        }
        else
        {
            strBuilder.Append(string.Format("{0}{1}！\n", launchStr, str_skill_fail));
        }
        // skillInfo exists only for hero launches in shown battles. ShowSkillVFX plays everything
        // collected, including VFX that SkillEffectResult added.
        if (skillInfo != null)
        {
            SkillShowManager.ShowSkillVFX(skillInfo);
        }
    }

    /// <summary>
    /// Decides whether an effect's first value is covered by its states. It returns true if a
    /// soldier state matches the value's attacker or defender soldier id and position, if a hero
    /// state matches its attacker or defender hero id, or if there is exactly one state in total.
    /// effectValues must hold at least one value. The patch key is "JustAnAvoidEffect", not the
    /// method's name.
    /// </summary>
    public static bool JustAnAvoidOrReboundEffect(SkillEffectData effectData)
    {
        if (LuaInject.HasPatch("BattleManager", "JustAnAvoidEffect"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "JustAnAvoidEffect", new object[] { effectData }));
        }
        SkillEffectValueData value = effectData.effectValues[0];
        foreach (SkillEffectEx state in effectData.asStates)
        {
            if (value.aSId.id == state.sId.id && value.aSId.pos == state.sId.pos || value.dSId.id == state.sId.id && value.dSId.pos == state.sId.pos)
            {
                return true;
            }
        }
        foreach (SkillEffectEx state in effectData.dsStates)
        {
            if (value.aSId.id == state.sId.id && value.aSId.pos == state.sId.pos || value.dSId.id == state.sId.id && value.dSId.pos == state.sId.pos)
            {
                return true;
            }
        }
        foreach (SkillEffectEx state in effectData.ahStates)
        {
            if (value.aHId == state.hId || value.dHId == state.hId)
            {
                return true;
            }
        }
        foreach (SkillEffectEx state in effectData.dhStates)
        {
            if (value.aHId == state.hId || value.dHId == state.hId)
            {
                return true;
            }
        }
        if (effectData.asStates.Count + effectData.dsStates.Count + effectData.ahStates.Count + effectData.dhStates.Count == 1)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Builds the description of one effect. The hero ids come from the first value unless the
    /// range is 3, 4 or 6, in which case the caller's ids stand. The left id is checked first: -2
    /// clears the text, -1 uses no_skill_target, and a real id puts the colored hero name in front.
    /// The right id is used only when the left id is 0.
    /// </summary>
    public static string ParseSkillEffect(SkillEffectData effectData, ref int leftHeroId, ref int rightHeroId)
    {
        if (LuaInject.HasPatch("BattleManager", "ParseSkillEffect"))
        {
            // The patch returns a Lua table whose slot 1 holds the text and slots 2 and 3 hold the
            // updated left and right hero ids.
            LuaTable result = LuaInject.CallPatch("BattleManager", "ParseSkillEffect", new object[] { effectData, leftHeroId, rightHeroId }) as LuaTable;
            leftHeroId = Convert.ToInt32(result[2]);
            rightHeroId = Convert.ToInt32(result[3]);
            return result[1].ToString();
        }
        string text = string.Empty;
        if (effectData.range != 3 && effectData.range != 4 && effectData.range != 6)
        {
            leftHeroId = leftIsAtk ? effectData.effectValues[0].aHId : effectData.effectValues[0].dHId;
            rightHeroId = leftIsAtk ? effectData.effectValues[0].dHId : effectData.effectValues[0].aHId;
        }
        text = TextManager.GetText("skill_effect_description_" + effectData.eId);
        if (leftHeroId != 0)
        {
            if (leftHeroId == -2)
            {
                text = string.Empty;
            }
            else if (leftHeroId == -1)
            {
                text = string.Format("{0}", TextManager.GetText("no_skill_target"));
            }
            else
            {
                text = string.Format("{0}{1}", string.Format(str_my_color, leftBattleHero[(HeroId)leftHeroId].NameText), text);
            }
        }
        else if (rightHeroId != 0)
        {
            if (rightHeroId == -2)
            {
                text = string.Empty;
            }
            else if (rightHeroId == -1)
            {
                text = string.Format("{0}", TextManager.GetText("no_skill_target"));
            }
            else
            {
                text = string.Format("{0}{1}", string.Format(str_enemy_color, rightBattleHero[(HeroId)rightHeroId].NameText), text);
            }
        }
        // The listed eIds color their value with str_my_color, and every other effect uses
        // str_enemy_color.
        string color = str_enemy_color;
        if (effectData.eId == 3 || effectData.eId == 4 || effectData.eId == 5 || effectData.eId == 6 || effectData.eId == 23 || effectData.eId == 24 || effectData.eId == 32 || effectData.eId == 42 || effectData.eId == 49)
        {
            color = str_my_color;
        }
        // ValueType 1 inserts the first value as it is. ValueType 2 shows it as a percentage, so
        // 0.25 becomes 25 inside the color format, followed by "%". Any other ValueType leaves the
        // text unformatted. The color string is itself a {0} format that receives the number.
        if (effectData.ValueType == 1)
        {
            text = string.Format(text, string.Format(string.Format("{0}", color), effectData.effectValues[0].effectValue));
        }
        else if (effectData.ValueType == 2)
        {
            text = string.Format(text, string.Format(string.Format("{0}%", color), effectData.effectValues[0].effectValue * 100f));
        }
        return text;
    }

    /// <summary>
    /// Describes what a reflected effect does to its new target. For a hero target, the name comes
    /// from the side opposite isLeftTroop: a left reflector names a right hero in enemy color, and
    /// a right reflector names a left hero in my color. -2 and -1 behave as in ParseSkillEffect.
    /// For a unit target, a value of -1 inserts no number.
    /// </summary>
    public static string ParseReboundSkillEffect(SkillEffectData effectData, bool isLeftTroop, bool targetIsHero, int target, float value, bool isGroupChangeSoldierCount)
    {
        if (LuaInject.HasPatch("BattleManager", "ParseReboundSkillEffect"))
        {
            return LuaInject.CallPatch("BattleManager", "ParseReboundSkillEffect", new object[] { effectData, isLeftTroop, targetIsHero, target, value, isGroupChangeSoldierCount }).ToString();
        }
        string text = string.Empty;
        text = TextManager.GetText("skill_effect_description_" + effectData.eId);
        if (targetIsHero)
        {
            if (target != 0)
            {
                if (target == -2)
                {
                    text = string.Empty;
                }
                else if (target == -1)
                {
                    text = string.Format("{0}", TextManager.GetText("no_skill_target"));
                }
                else if (!isLeftTroop)
                {
                    text = string.Format("{0}{1}", string.Format(str_my_color, leftBattleHero[(HeroId)target].NameText), text);
                }
                else
                {
                    text = string.Format("{0}{1}", string.Format(str_enemy_color, rightBattleHero[(HeroId)target].NameText), text);
                }
            }
        }
        else if (value != -1f)
        {
            string color = str_enemy_color;
            if (effectData.eId == 3 || effectData.eId == 4 || effectData.eId == 5 || effectData.eId == 6 || effectData.eId == 23 || effectData.eId == 24 || effectData.eId == 32 || effectData.eId == 42 || effectData.eId == 49)
            {
                color = str_my_color;
            }
            // Integer display applies to ValueType 1 and to group soldier-count effects.
            // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so 2.5
            // becomes 2 and 3.7 becomes 4. ValueType 2 shows value*100 followed by "%".
            if (effectData.ValueType == 1 || isGroupChangeSoldierCount)
            {
                text = string.Format(text, string.Format(string.Format("{0}", color), Convert.ToInt32(value)));
            }
            else if (effectData.ValueType == 2)
            {
                text = string.Format(text, string.Format(string.Format("{0}%", color), value * 100f));
            }
        }
        return text;
    }

    /// <summary>
    /// Returns true for ranges 9 through 20 or for the listed eIds. The avoid helpers then take
    /// rebound targets from hero ids instead of troop ids.
    /// </summary>
    public static bool TargetIsHero(SkillEffectData effectData)
    {
        if (LuaInject.HasPatch("BattleManager", "TargetIsHero"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "TargetIsHero", new object[] { effectData }));
        }
        bool rangeIsHero = effectData.range == 9 || effectData.range == 10 || effectData.range == 11 || effectData.range == 12 || effectData.range == 13 || effectData.range == 14 || effectData.range == 15 || effectData.range == 16 || effectData.range == 17 || effectData.range == 18 || effectData.range == 19 || effectData.range == 20;
        bool effectIsHero = effectData.eId == 10 || effectData.eId == 45 || effectData.eId == 46 || effectData.eId == 47 || effectData.eId == 48 || effectData.eId == 49 || effectData.eId == 50 || effectData.eId == 53 || effectData.eId == 54 || effectData.eId == 55 || effectData.eId == 56 || effectData.eId == 57 || effectData.eId == 58 || effectData.eId == 70 || effectData.eId == 74 || effectData.eId == 75 || effectData.eId == 81 || effectData.eId == 82 || effectData.eId == 83;
        return rangeIsHero || effectIsHero;
    }

    /// <summary>
    /// Writes the notes for the soldier states of one side, which is the attacker when
    /// isAttackerData is true. Each state with a non-zero sId must match a troop on that side,
    /// because its name is read directly. States 13, 14, 41 and 69 give the avoid text and 51 the
    /// cannot-be-target text, and both set hasAvoid. Other states apart from 15 add nothing.
    /// </summary>
    public static string ArmyAvoidStr(List<SkillEffectEx> states, bool isAttackerData, SkillEffectData effectData, ref bool hasAvoid, bool isGroupChangeSoldierCount, FightSkillData fightSkill)
    {
        if (LuaInject.HasPatch("BattleManager", "ArmyAvoidStr"))
        {
            LuaTable result = LuaInject.CallPatch("BattleManager", "ArmyAvoidStr", new object[] { states, isAttackerData, effectData, hasAvoid, isGroupChangeSoldierCount, fightSkill }) as LuaTable;
            hasAvoid = Convert.ToBoolean(result[2]);
            return result[1].ToString();
        }
        string text = string.Empty;
        if (states.Count > 0)
        {
            foreach (SkillEffectEx state in states)
            {
                Troop troop = null;
                bool isRebound = state.state == 15;
                // For example, attacker data with leftIsAtk true is on the left, and defender data
                // with leftIsAtk true is on the right.
                bool isLeft = !(leftIsAtk ^ isAttackerData);
                if (state.sId != null && state.sId.id != 0)
                {
                    if (isLeft)
                    {
                        troop = GetLeftTroop(state.sId);
                    }
                    else
                    {
                        troop = GetRightTroop(state.sId);
                    }
                    string troopName = string.Format(isLeft ? str_left_army : str_right_army, troop.Soldier.NameText);
                    // For state 15, isLeft ^ isRebound is the opposite side, where the troop given
                    // by state.target is looked up and must exist. For hero-target effects, the id
                    // is taken from the first value: the attacker's hero for defender data and the
                    // defender's hero otherwise. Empty rebound text is not appended, and rebound
                    // does not set hasAvoid.
                    if (state.state == 15)
                    {
                        text += string.Format("{0}{1}，", troopName, TextManager.GetText("rebound"));
                        Troop targetTroop = null;
                        if (isLeft ^ isRebound)
                        {
                            targetTroop = GetLeftTroop(new IdWithPos(state.target, true));
                        }
                        else
                        {
                            targetTroop = GetRightTroop(new IdWithPos(state.target, true));
                        }
                        string targetName = string.Format(isLeft ^ isRebound ? str_left_army : str_right_army, targetTroop.Soldier.NameText);
                        bool targetIsHero = TargetIsHero(effectData);
                        int target = state.target;
                        if (targetIsHero)
                        {
                            target = !isAttackerData ? effectData.effectValues[0].aHId : effectData.effectValues[0].dHId;
                        }
                        string reboundStr = ParseReboundSkillEffect(effectData, isLeft, targetIsHero, target, state.value, isGroupChangeSoldierCount);
                        if (reboundStr != string.Empty)
                        {
                            text += string.Format("{0}{1}！", targetName, reboundStr);
                        }
                    }
                    else if (state.state == 13 || state.state == 14 || state.state == 41 || state.state == 69)
                    {
                        text += string.Format("{0}{1}！", troopName, TextManager.GetText("avoid"));
                        hasAvoid = true;
                    }
                    else if (state.state == 51)
                    {
                        text += string.Format("{0}{1}！", troopName, TextManager.GetText("can_not_be_target"));
                        hasAvoid = true;
                    }
                }
            }
        }
        return text;
    }

    /// <summary>
    /// Writes the same notes for hero states. The hero's name is colored by side, and only when hId
    /// is not 0. The target label is built before the state type is checked. For hero-target
    /// effects, it is the side label with an empty name. Otherwise a troop from state.target is
    /// looked up, on the opposite side for rebound and on the own side for other states, and it
    /// must exist.
    /// </summary>
    public static string HeroAvoidStr(List<SkillEffectEx> states, bool isAttackerData, SkillEffectData effectData, ref bool hasAvoid, bool isGroupChangeSoldierCount, FightSkillData fightSkill)
    {
        if (LuaInject.HasPatch("BattleManager", "HeroAvoidStr"))
        {
            LuaTable result = LuaInject.CallPatch("BattleManager", "HeroAvoidStr", new object[] { states, isAttackerData, effectData, hasAvoid, isGroupChangeSoldierCount, fightSkill }) as LuaTable;
            hasAvoid = Convert.ToBoolean(result[2]);
            return result[1].ToString();
        }
        string text = string.Empty;
        if (states.Count > 0)
        {
            foreach (SkillEffectEx state in states)
            {
                string heroName = string.Empty;
                bool isRebound = state.state == 15;
                bool isLeft = !(leftIsAtk ^ isAttackerData);
                if (state.hId != 0)
                {
                    if (isLeft)
                    {
                        heroName = string.Format(str_my_color, leftBattleHero[(HeroId)state.hId].NameText);
                    }
                    else
                    {
                        heroName = string.Format(str_enemy_color, rightBattleHero[(HeroId)state.hId].NameText);
                    }
                }
                bool targetIsHero = TargetIsHero(effectData);
                Troop targetTroop = null;
                string targetName = string.Empty;
                if (targetIsHero)
                {
                    targetName = string.Format(isLeft ? str_left_army : str_right_army, string.Empty);
                }
                else
                {
                    if (isLeft ^ isRebound)
                    {
                        targetTroop = GetLeftTroop(new IdWithPos(state.target, true));
                    }
                    else
                    {
                        targetTroop = GetRightTroop(new IdWithPos(state.target, true));
                    }
                    targetName = string.Format(isLeft ^ isRebound ? str_left_army : str_right_army, targetTroop.Soldier.NameText);
                }
                if (state.state == 15)
                {
                    text += string.Format("{0}{1}，", heroName, TextManager.GetText("rebound"));
                    int target = state.target;
                    if (targetIsHero)
                    {
                        target = !isAttackerData ? effectData.effectValues[0].aHId : effectData.effectValues[0].dHId;
                    }
                    string reboundStr = ParseReboundSkillEffect(effectData, isLeft, targetIsHero, target, state.value, isGroupChangeSoldierCount);
                    // Unlike ArmyAvoidStr, this appends the target and rebound text even when the
                    // rebound text is empty.
                    text += string.Format("{0}{1}！", targetName, reboundStr);
                }
                else if (state.state == 13 || state.state == 14 || state.state == 41 || state.state == 69)
                {
                    text += string.Format("{0}{1}{2}！", targetName, heroName, TextManager.GetText("avoid"));
                    hasAvoid = true;
                }
                else if (state.state == 51)
                {
                    text += string.Format("{0}{1}{2}！", targetName, heroName, TextManager.GetText("can_not_be_target"));
                    hasAvoid = true;
                }
            }
        }
        return text;
    }

    /// <summary>
    /// Dispatches by eId, and the first matching branch wins. 58 and 83 damage heroes, 10 beats
    /// back the heroes one side at a time, 11 beats back troops, the soldier-count eIds change
    /// troop counts, and everything else goes to OtherSkillResult. The patch's result table gives
    /// the updated skillInfo in slot 8 and successStr in slot 10.
    /// </summary>
    public static void SkillEffectResult(FightSkillData fightSkill, SkillEffectData effectData, int leftHeroId, int rightHeroId, IdWithPos leftArmyId, IdWithPos rightArmyId, ref SkillInfo skillInfo, bool skipBattle, ref string successStr)
    {
        if (LuaInject.HasPatch("BattleManager", "SkillEffectResult"))
        {
            LuaTable result = LuaInject.CallPatch("BattleManager", "SkillEffectResult", new object[] { fightSkill, effectData, leftHeroId, rightHeroId, leftArmyId, rightArmyId, skillInfo, skipBattle, successStr }) as LuaTable;
            skillInfo = (SkillInfo)result[8];
            successStr = result[10].ToString();
            return;
        }
        if (effectData.eId == 58 || effectData.eId == 83)
        {
            HeroBeDamaged(effectData, leftHeroId, rightHeroId, ref successStr);
        }
        else if (effectData.eId == 10)
        {
            HeroDefeatedBack(leftHeroId, 0, leftArmyId, rightArmyId, ref skillInfo);
            HeroDefeatedBack(0, rightHeroId, leftArmyId, rightArmyId, ref skillInfo);
        }
        else if (effectData.eId == 11)
        {
            TroopDefeatedBack(leftArmyId, rightArmyId, ref skillInfo);
        }
        else if (IsKillAndRespawnSoldier(effectData))
        {
            KillAndRespawnSoldier(effectData, fightSkill, leftArmyId, rightArmyId, skipBattle);
        }
        else
        {
            OtherSkillResult(fightSkill, effectData, leftHeroId, rightHeroId, leftArmyId, rightArmyId, ref skillInfo, skipBattle, ref successStr);
        }
    }

    /// <summary>
    /// The damage is the first value rounded down, so 12.7 becomes 12. It is taken as HP from each
    /// hero whose id is non-zero. A hero left at 0 HP or below adds a beaten-back clause to
    /// successStr. The left name is read from the found hero and the right name from
    /// rightBattleHero.
    /// </summary>
    public static void HeroBeDamaged(SkillEffectData effectData, int leftHeroId, int rightHeroId, ref string successStr)
    {
        if (LuaInject.HasPatch("BattleManager", "HeroBeDamaged"))
        {
            LuaTable result = LuaInject.CallPatch("BattleManager", "HeroBeDamaged", new object[] { effectData, leftHeroId, rightHeroId, successStr }) as LuaTable;
            successStr = result[5].ToString();
            return;
        }
        int damage = Mathf.FloorToInt(effectData.effectValues[0].effectValue);
        if (leftHeroId != 0)
        {
            RefreshArmy(true, null, (HeroId)leftHeroId, damage);
            Hero leftHero = GetLeftHero((HeroId)leftHeroId);
            if (leftHero != null && leftHero.HP <= 0)
            {
                successStr = successStr + string.Format("，{0}{1}", string.Format(str_left_army, leftHero.NameText), str_defeated_back);
            }
        }
        if (rightHeroId != 0)
        {
            RefreshArmy(false, null, (HeroId)rightHeroId, damage);
            Hero rightHero = GetRightHero((HeroId)rightHeroId);
            if (rightHero != null && rightHero.HP <= 0)
            {
                successStr = successStr + string.Format("，{0}{1}", string.Format(str_right_army, rightBattleHero[(HeroId)rightHeroId].NameText), str_defeated_back);
            }
        }
    }

    /// <summary>
    /// Acts only on positive ids, so 0, -1 and -2 are skipped. It subtracts int.MaxValue from the
    /// hero's HP. When RefreshArmy reports that the hero's group is empty and a SkillInfo exists,
    /// it queues VFX id 63 on that side's troop.
    /// </summary>
    public static void HeroDefeatedBack(int leftHeroId, int rightHeroId, IdWithPos leftArmyId, IdWithPos rightArmyId, ref SkillInfo skillInfo)
    {
        if (LuaInject.HasPatch("BattleManager", "HeroDefeatedBack"))
        {
            LuaTable result = LuaInject.CallPatch("BattleManager", "HeroDefeatedBack", new object[] { leftHeroId, rightHeroId, leftArmyId, rightArmyId, skillInfo }) as LuaTable;
            skillInfo = (SkillInfo)result[6];
            return;
        }
        if (leftHeroId > 0)
        {
            bool isEmpty = RefreshArmy(true, null, (HeroId)leftHeroId, int.MaxValue);
            if (isEmpty && skillInfo != null)
            {
                Troop leftTroop = GetLeftTroop(leftArmyId);
                if (leftTroop != null)
                {
                    skillInfo.skillVFXParam.Add(new SkillVFXParam(63, leftTroop, true, true));
                }
            }
        }
        if (rightHeroId > 0)
        {
            bool isEmpty = RefreshArmy(false, null, (HeroId)rightHeroId, int.MaxValue);
            if (isEmpty && skillInfo != null)
            {
                Troop rightTroop = GetRightTroop(rightArmyId);
                if (rightTroop != null)
                {
                    skillInfo.skillVFXParam.Add(new SkillVFXParam(63, rightTroop, true, false));
                }
            }
        }
    }

    /// <summary>
    /// Needs a SkillInfo. When skillInfo is null, as in skipped battles and soldier launches,
    /// neither the army item color nor the VFX change. Otherwise it recolors the troop's army item
    /// in the battle UI and queues VFX id 63 on it.
    /// </summary>
    public static void TroopDefeatedBack(IdWithPos leftArmyId, IdWithPos rightArmyId, ref SkillInfo skillInfo)
    {
        if (LuaInject.HasPatch("BattleManager", "TroopDefeatedBack"))
        {
            LuaTable result = LuaInject.CallPatch("BattleManager", "TroopDefeatedBack", new object[] { leftArmyId, rightArmyId, skillInfo }) as LuaTable;
            skillInfo = (SkillInfo)result[4];
            return;
        }
        if (leftArmyId.id != 0 && skillInfo != null)
        {
            Troop leftTroop = GetLeftTroop(leftArmyId);
            if (leftTroop != null)
            {
                UISystem.Instance.battleUI.SetArmyItemColor(true, leftTroop.ArmyGroup, false);
                skillInfo.skillVFXParam.Add(new SkillVFXParam(63, leftTroop, true, true));
            }
        }
        if (rightArmyId.id != 0 && skillInfo != null)
        {
            Troop rightTroop = GetRightTroop(rightArmyId);
            if (rightTroop != null)
            {
                UISystem.Instance.battleUI.SetArmyItemColor(false, rightTroop.ArmyGroup, false);
                skillInfo.skillVFXParam.Add(new SkillVFXParam(63, rightTroop, true, false));
            }
        }
    }

    /// <summary>
    /// These eIds must match the list in SkillMsg that sets isGroupChangeSoldierCount, because the
    /// per-troop text and the count changes assume the same effects.
    /// </summary>
    public static bool IsKillAndRespawnSoldier(SkillEffectData effectData)
    {
        if (LuaInject.HasPatch("BattleManager", "IsKillAndRespawnSoldier"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "IsKillAndRespawnSoldier", new object[] { effectData }));
        }
        if (effectData.eId == 6 || effectData.eId == 7 || effectData.eId == 27 || effectData.eId == 29 || effectData.eId == 30 || effectData.eId == 31 || effectData.eId == 32)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns -1 for eIds 6 and 32 and 1 for every other effect. KillAndRespawnSoldier multiplies
    /// each count by this factor before calling SoldierDie.
    /// </summary>
    public static int GetKillAndRespawnSoldierFactor(SkillEffectData effectData)
    {
        if (LuaInject.HasPatch("BattleManager", "GetKillAndRespawnSoldierFactor"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("BattleManager", "GetKillAndRespawnSoldierFactor", new object[] { effectData }));
        }
        int factor = 1;
        if (effectData.eId == 6 || effectData.eId == 32)
        {
            factor = -1;
        }
        return factor;
    }

    /// <summary>
    /// Each count is the value rounded down times the factor, passed to Troop.SoldierDie with true
    /// as the last argument. Range 0 uses each value's troop on its own side, ranges 3 and 4 use
    /// each value on the chosen side, and other ranges use the single left or right target with the
    /// first value. For example, eId 6 with value 40.9 calls SoldierDie(-40, …).
    /// </summary>
    public static void KillAndRespawnSoldier(SkillEffectData effectData, FightSkillData fightSkill, IdWithPos leftArmyId, IdWithPos rightArmyId, bool skipBattle)
    {
        if (LuaInject.HasPatch("BattleManager", "KillAndRespawnSoldier"))
        {
            LuaInject.CallPatch("BattleManager", "KillAndRespawnSoldier", new object[] { effectData, fightSkill, leftArmyId, rightArmyId, skipBattle });
            return;
        }
        int factor = GetKillAndRespawnSoldierFactor(effectData);
        if (effectData.range == 0)
        {
            foreach (SkillEffectValueData value in effectData.effectValues)
            {
                Troop troop = null;
                if (value.aSId.id != 0)
                {
                    if (leftIsAtk)
                    {
                        troop = GetLeftTroop(value.aSId);
                    }
                    else
                    {
                        troop = GetRightTroop(value.aSId);
                    }
                }
                else if (value.dSId.id != 0)
                {
                    if (leftIsAtk)
                    {
                        troop = GetRightTroop(value.dSId);
                    }
                    else
                    {
                        troop = GetLeftTroop(value.dSId);
                    }
                }
                if (troop != null)
                {
                    int count = Mathf.FloorToInt(value.effectValue);
                    troop.SoldierDie(count * factor, false, skipBattle, true);
                }
            }
        }
        else if (effectData.range == 3 || effectData.range == 4)
        {
            bool targetLeft = !(leftIsAtk ^ fightSkill.isAtkSkill);
            if (effectData.range == 4)
            {
                targetLeft = !targetLeft;
            }
            if (targetLeft)
            {
                foreach (SkillEffectValueData value in effectData.effectValues)
                {
                    Troop troop = GetLeftTroop(leftIsAtk ? value.aSId : value.dSId);
                    if (troop != null)
                    {
                        int count = Mathf.FloorToInt(value.effectValue);
                        troop.SoldierDie(count * factor, false, skipBattle, true);
                    }
                }
            }
            else
            {
                foreach (SkillEffectValueData value in effectData.effectValues)
                {
                    Troop troop = GetRightTroop(leftIsAtk ? value.dSId : value.aSId);
                    if (troop != null)
                    {
                        int count = Mathf.FloorToInt(value.effectValue);
                        troop.SoldierDie(count * factor, false, skipBattle, true);
                    }
                }
            }
        }
        else
        {
            if (leftArmyId.id != 0)
            {
                Troop leftTroop = GetLeftTroop(leftArmyId);
                if (leftTroop != null)
                {
                    leftTroop.SoldierDie(Mathf.FloorToInt(effectData.effectValues[0].effectValue) * factor, false, skipBattle, true);
                }
            }
            if (rightArmyId.id != 0)
            {
                Troop rightTroop = GetRightTroop(rightArmyId);
                if (rightTroop != null)
                {
                    rightTroop.SoldierDie(Mathf.FloorToInt(effectData.effectValues[0].effectValue) * factor, false, skipBattle, true);
                }
            }
        }
    }

    public static void OtherSkillResult(FightSkillData fightSkill, SkillEffectData effectData, int leftHeroId, int rightHeroId, IdWithPos leftArmyId, IdWithPos rightArmyId, ref SkillInfo skillInfo, bool skipBattle, ref string successStr)
    {
        if (LuaInject.HasPatch("BattleManager", "OtherSkillResult"))
        {
            // The patch's result table uses the same layout as SkillEffectResult's patch: slot 8
            // holds the updated skillInfo and slot 10 holds successStr.
            LuaTable result = LuaInject.CallPatch("BattleManager", "OtherSkillResult", new object[] { fightSkill, effectData, leftHeroId, rightHeroId, leftArmyId, rightArmyId, skillInfo, skipBattle, successStr }) as LuaTable;
            skillInfo = (SkillInfo)result[8];
            successStr = result[10].ToString();
            return;
        }
    }

    /// <summary>
    /// Starts BattleField's ShowBattleEvent as a coroutine only when events exist for timePoint and
    /// that list is not empty.
    /// </summary>
    public static void ShowEvent(bool leftSide, BattleEvents battleEvents, int timePoint)
    {
        if (LuaInject.HasPatch("BattleManager", "ShowEvent"))
        {
            LuaInject.CallPatch("BattleManager", "ShowEvent", new object[] { leftSide, battleEvents, timePoint });
            return;
        }
        if (battleEvents.events.ContainsKey(timePoint) && battleEvents.events[timePoint].Count > 0)
        {
            CoroutineTool.DoCoroutine(BattleField.Instance.ShowBattleEvent(leftSide, battleEvents.events[timePoint]), null);
        }
    }

    /// <summary>
    /// Takes loseCount from one unit on the side chosen by mySide. A non-zero sId lowers
    /// SoldierCount on the group matching its id and position; otherwise the HP of the first hero
    /// with hId is lowered. For example, HP 300 with loseCount 120 leaves 180. The side's fight
    /// force is recomputed and sent to BattleUI even when nothing matched. It returns the hit
    /// group's IsEmpty, or true when nothing matched.
    /// </summary>
    public static bool RefreshArmy(bool mySide, IdWithPos sId, HeroId hId, int loseCount)
    {
        if (LuaInject.HasPatch("BattleManager", "RefreshArmy"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "RefreshArmy", new object[] { mySide, sId, hId, loseCount }));
        }
        List<ArmyGroup> groups = null;
        ArmyGroup hitGroup = null;
        if (mySide)
        {
            groups = leftArmyGroupList;
        }
        else
        {
            groups = rightArmyGroupList;
        }
        foreach (ArmyGroup group in groups)
        {
            if (sId != null && sId.id != 0)
            {
                if ((int)group.Id == sId.id && group.Pos == sId.pos)
                {
                    hitGroup = group;
                    group.SoldierCount -= loseCount;
                    break;
                }
            }
            else
            {
                foreach (Hero hero in group.Heros)
                {
                    if (hero.Id == hId)
                    {
                        hero.HP -= loseCount;
                        hitGroup = group;
                        break;
                    }
                }
                if (hitGroup != null)
                {
                    break;
                }
            }
        }
        int fightForce = GameSystem.CalculateArmySoldierCount(groups, false);
        BattleUI.Instance.RefreshFightForce(mySide, fightForce);
        if (hitGroup != null)
        {
            return hitGroup.IsEmpty;
        }
        return true;
    }

    /// <summary>
    /// Returns the first hero with hId in leftArmyGroupList, or null when there is none, so Reset
    /// must have set that list. GetRightHero does the same on the right side.
    /// </summary>
    public static Hero GetLeftHero(HeroId hId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetLeftHero"))
        {
            return (Hero)LuaInject.CallPatch("BattleManager", "GetLeftHero", new object[] { hId });
        }
        foreach (ArmyGroup group in leftArmyGroupList)
        {
            foreach (Hero hero in group.Heros)
            {
                if (hero.Id == hId)
                {
                    return hero;
                }
            }
        }
        return null;
    }

    public static Hero GetRightHero(HeroId hId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetRightHero"))
        {
            return (Hero)LuaInject.CallPatch("BattleManager", "GetRightHero", new object[] { hId });
        }
        foreach (ArmyGroup group in rightArmyGroupList)
        {
            foreach (Hero hero in group.Heros)
            {
                if (hero.Id == hId)
                {
                    return hero;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// The first group matching the id and position decides the result. The search stops there, so
    /// if the hero is not in that group, the result is 0. GetRightHeroLevel works the same way on
    /// the right side.
    /// </summary>
    public static int GetLeftHeroLevel(IdWithPos sId, HeroId hId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetLeftHeroLevel"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("BattleManager", "GetLeftHeroLevel", new object[] { sId, hId }));
        }
        int level = 0;
        foreach (ArmyGroup group in leftArmyGroupList)
        {
            if ((int)group.Id == sId.id && group.Pos == sId.pos)
            {
                foreach (Hero hero in group.Heros)
                {
                    if (hero.Id == hId)
                    {
                        level = hero.Level;
                        break;
                    }
                }
                break;
            }
        }
        return level;
    }

    public static int GetRightHeroLevel(IdWithPos sId, HeroId hId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetRightHeroLevel"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("BattleManager", "GetRightHeroLevel", new object[] { sId, hId }));
        }
        int level = 0;
        foreach (ArmyGroup group in rightArmyGroupList)
        {
            if ((int)group.Id == sId.id && group.Pos == sId.pos)
            {
                foreach (Hero hero in group.Heros)
                {
                    if (hero.Id == hId)
                    {
                        level = hero.Level;
                        break;
                    }
                }
                break;
            }
        }
        return level;
    }

    /// <summary>
    /// Searches the left side only and matches groups by SoldierId alone, ignoring position. It
    /// returns the level of hero hId in the first such group, or 0.
    /// </summary>
    public static int GetLogOurHeroLevel(SoldierId sId, HeroId hId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetLogOurHeroLevel"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("BattleManager", "GetLogOurHeroLevel", new object[] { sId, hId }));
        }
        int level = 0;
        foreach (ArmyGroup group in leftArmyGroupList)
        {
            if (group.Id == sId)
            {
                foreach (Hero hero in group.Heros)
                {
                    if (hero.Id == hId)
                    {
                        level = hero.Level;
                        break;
                    }
                }
                break;
            }
        }
        return level;
    }

    /// <summary>
    /// Fighting, CurrentRoundStartFight and CurrentRound all index battleRounds with roundIndex, so
    /// they need NextRound to have moved it off -1.
    /// </summary>
    public static bool Fighting()
    {
        if (LuaInject.HasPatch("BattleManager", "Fighting"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "Fighting", new object[0]));
        }
        return battleRounds[roundIndex].Fighting();
    }

    /// <summary>
    /// Before the first round, when roundIndex is -1, both outputs are default IdWithPos values.
    /// The patch's result table gives them in slots 2 and 3.
    /// </summary>
    public static void ArmysStatusAfterBattle(out IdWithPos AEMT, out IdWithPos DEMT)
    {
        if (LuaInject.HasPatch("BattleManager", "ArmysStatusAfterBattle"))
        {
            LuaTable result = LuaInject.CallPatch("BattleManager", "ArmysStatusAfterBattle", new object[0]) as LuaTable;
            AEMT = (IdWithPos)result[2];
            DEMT = (IdWithPos)result[3];
            return;
        }
        if (roundIndex >= 0)
        {
            AEMT = battleRounds[roundIndex].AEMT;
            DEMT = battleRounds[roundIndex].DEMT;
        }
        else
        {
            AEMT = new IdWithPos();
            DEMT = new IdWithPos();
        }
    }

    /// <summary>
    /// Returns true once roundIndex reaches the last round. For example, with 3 rounds, index 2 is
    /// over. With 0 rounds, the -1 left by Reset already satisfies -1 &gt;= -1.
    /// </summary>
    public static bool BattleOver()
    {
        if (LuaInject.HasPatch("BattleManager", "BattleOver"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "BattleOver", new object[0]));
        }
        return roundIndex >= roundTotalCount - 1;
    }

    public static void CurrentRoundStartFight()
    {
        if (LuaInject.HasPatch("BattleManager", "CurrentRoundStartFight"))
        {
            LuaInject.CallPatch("BattleManager", "CurrentRoundStartFight", new object[0]);
            return;
        }
        battleRounds[roundIndex].RoundStart();
    }

    public static BattleRound CurrentRound()
    {
        if (LuaInject.HasPatch("BattleManager", "CurrentRound"))
        {
            return (BattleRound)LuaInject.CallPatch("BattleManager", "CurrentRound", new object[0]);
        }
        return battleRounds[roundIndex];
    }

    /// <summary>
    /// Returns 1 when the first type beats the second, -1 when it loses, and 0 otherwise. The cycle
    /// is QiangBing over Knight, Knight over DunBing, DunBing over Archer and Archer over
    /// QiangBing, so equal types and opposite pairs such as QiangBing against DunBing give 0.
    /// </summary>
    public static int Ke(ArmyType armyType1, ArmyType armyType2)
    {
        if (LuaInject.HasPatch("BattleManager", "Ke"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("BattleManager", "Ke", new object[] { armyType1, armyType2 }));
        }
        switch (armyType1)
        {
            case ArmyType.QiangBing:
                if (armyType2 == ArmyType.Knight)
                {
                    return 1;
                }
                if (armyType2 == ArmyType.Archer)
                {
                    return -1;
                }
                break;
            case ArmyType.Archer:
                if (armyType2 == ArmyType.QiangBing)
                {
                    return 1;
                }
                if (armyType2 == ArmyType.DunBing)
                {
                    return -1;
                }
                break;
            case ArmyType.DunBing:
                if (armyType2 == ArmyType.Archer)
                {
                    return 1;
                }
                if (armyType2 == ArmyType.Knight)
                {
                    return -1;
                }
                break;
            case ArmyType.Knight:
                if (armyType2 == ArmyType.DunBing)
                {
                    return 1;
                }
                if (armyType2 == ArmyType.QiangBing)
                {
                    return -1;
                }
                break;
        }
        return 0;
    }

    /// <summary>
    /// Builds the number text from TextManager entries keyed by digits. Below 11, the number is its
    /// own key. From 11 to 19, the text is key "10" followed by the last digit, so 13 gives "10"
    /// then "3". For 20 it is key "2" then key "10". Any number above 20 gives empty text.
    /// </summary>
    public static string NumToChineseNum(int num)
    {
        if (LuaInject.HasPatch("BattleManager", "NumToChineseNum"))
        {
            return LuaInject.CallPatch("BattleManager", "NumToChineseNum", new object[] { num }).ToString();
        }
        string text = string.Empty;
        if (num < 11)
        {
            text = TextManager.GetText(string.Format("{0}", num));
        }
        else if (num < 20)
        {
            text = string.Format("{0}{1}", TextManager.GetText(string.Format("{0}", 10)), TextManager.GetText(string.Format("{0}", num % 10)));
        }
        else if (num == 20)
        {
            text = string.Format("{0}{1}", TextManager.GetText(string.Format("{0}", num / 10)), TextManager.GetText(string.Format("{0}", 10)));
        }
        return text;
    }

    /// <summary>
    /// The round number is roundIndex + 1. The title starts with a newline for every round after
    /// the first, and the round_num text must hold {0}, which receives that number. It then adds
    /// the left-vs-right soldier names, using an empty name for a missing soldier, and refreshes
    /// the message UI.
    /// </summary>
    public static void ShowRoundTitle()
    {
        if (LuaInject.HasPatch("BattleManager", "ShowRoundTitle"))
        {
            LuaInject.CallPatch("BattleManager", "ShowRoundTitle", new object[0]);
            return;
        }
        int roundNo = roundIndex + 1;
        string roundNum = NumToChineseNum(roundNo);
        string title = string.Format("{0}{1}:", roundIndex > 0 ? "\n" : string.Empty, TextManager.GetText("round_num"));
        strBuilder.Append(string.Format(title, roundNum));
        IdWithPos atkId = CurrentRound().ASID;
        IdWithPos defId = CurrentRound().DSID;
        IdWithPos leftId = leftIsAtk ? atkId : defId;
        IdWithPos rightId = leftIsAtk ? defId : atkId;
        Soldier rightSoldier = GetRightSoldier(rightId);
        Soldier leftSoldier = GetLeftSoldier(leftId);
        string vs = string.Format(TextManager.GetText("vs"), leftSoldier != null ? leftSoldier.NameText : string.Empty, rightSoldier != null ? rightSoldier.NameText : string.Empty);
        strBuilder.Append(vs);
        strBuilder.AppendLine();
        BattleUI.Instance.RefreshBattleMessage();
    }

    /// <summary>
    /// Lua's BattleLua.NextRound receives the index before it is increased. The title is then
    /// written for the new round, so the first call after Reset goes from -1 to 0.
    /// </summary>
    public static int NextRound()
    {
        if (LuaInject.HasPatch("BattleManager", "NextRound"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("BattleManager", "NextRound", new object[0]));
        }
        LuaFramework.Util.CallMethod("BattleLua.NextRound", new object[] { roundIndex });
        roundIndex++;
        ShowRoundTitle();
        return roundIndex;
    }

    /// <summary>
    /// A round id of 0 falls back to IdWithPos(1001, false) on that side. The attacker and defender
    /// ids are then mapped to left and right by leftIsAtk.
    /// </summary>
    public static void GetCurrentBattleArmyId(out IdWithPos leftSId, out IdWithPos rightSId)
    {
        if (LuaInject.HasPatch("BattleManager", "GetCurrentBattleArmyId"))
        {
            LuaTable result = LuaInject.CallPatch("BattleManager", "GetCurrentBattleArmyId", new object[0]) as LuaTable;
            leftSId = (IdWithPos)result[2];
            rightSId = (IdWithPos)result[3];
            return;
        }
        IdWithPos atkId = new IdWithPos(1001, false);
        if (CurrentRound().ASID.id != 0)
        {
            atkId = CurrentRound().ASID;
        }
        IdWithPos defId = new IdWithPos(1001, false);
        if (CurrentRound().DSID.id != 0)
        {
            defId = CurrentRound().DSID;
        }
        leftSId = leftIsAtk ? atkId : defId;
        rightSId = leftIsAtk ? defId : atkId;
    }

    /// <summary>
    /// If a round is under way, it is finished quickly and both armies are pulled back. Each
    /// remaining round then loads its armies, writes its title and label, logs its messages at once
    /// and pulls the armies back. On return, roundIndex equals roundTotalCount, so BattleOver is
    /// true. For example, with 5 rounds at index 1, round 1 is finished, rounds 2 to 4 are
    /// replayed, and 5 is returned.
    /// </summary>
    public static int SkipBattle()
    {
        if (LuaInject.HasPatch("BattleManager", "SkipBattle"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("BattleManager", "SkipBattle", new object[0]));
        }
        if (roundIndex >= 0)
        {
            CurrentRound().FinishCurrentRoundQuickly();
            BattleField.Instance.AtkArmy.Back(true);
            BattleField.Instance.DefArmy.Back(true);
        }
        roundIndex++;
        while (roundIndex < roundTotalCount)
        {
            IdWithPos leftSId, rightSId;
            GetCurrentBattleArmyId(out leftSId, out rightSId);
            BattleField.Instance.GetRoundArmys(leftSId, rightSId);
            ShowRoundTitle();
            BattleUI.Instance.UpdateRoundLabel(roundIndex);
            CurrentRound().RoundMsgShowQuickly();
            BattleField.Instance.AtkArmy.Back(true);
            BattleField.Instance.DefArmy.Back(true);
            roundIndex++;
        }
        return roundIndex;
    }

    /// <summary>
    /// A null array returns false and writes nothing. Otherwise the header is written only when the
    /// array has skills, but the blank line, the UI refresh and the time-0 events always follow.
    /// The method returns whether any pre-battle skill existed.
    /// </summary>
    public static bool PreSkillMsgShow()
    {
        if (LuaInject.HasPatch("BattleManager", "PreSkillMsgShow"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "PreSkillMsgShow", new object[0]));
        }
        if (preFightSkillDatas != null)
        {
            if (preFightSkillDatas.Length > 0)
            {
                strBuilder.Append(str_skill_before_battle + "\n");
            }
            SkillMsgShow(preFightSkillDatas);
            strBuilder.AppendLine();
            BattleUI.Instance.RefreshBattleMessage();
            ShowEvent(leftIsAtk, preAttackBattleEvents, 0);
            ShowEvent(!leftIsAtk, preDefenceBattleEvents, 0);
            return preFightSkillDatas.Length > 0;
        }
        return false;
    }

    /// <summary>
    /// Returns true when SkillShowManager has no skill show pending, which is how callers can wait
    /// for the pre-battle VFX.
    /// </summary>
    public static bool PreSkillFinished()
    {
        if (LuaInject.HasPatch("BattleManager", "PreSkillFinished"))
        {
            return Convert.ToBoolean(LuaInject.CallPatch("BattleManager", "PreSkillFinished", new object[0]));
        }
        return !SkillShowManager.HasSkillShow();
    }
}
