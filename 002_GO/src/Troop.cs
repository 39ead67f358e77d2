/*
 * Runs one troop on the battlefield: a group of soldier actors plus one hero actor that form up,
 * move, fight a paired enemy troop, die and fade out. Each public member first asks LuaInject for
 * a patch under "Troop" and its own name, and if one exists it hands this and the arguments over
 * instead of running the C# body. Soldier numbers from ArmyGroup map onto a shared count of
 * visible actors, 9, 12 or 16, each standing for a fixed share of soldiers. SoldierDie queues
 * actor deaths in needDieCount, Update moves them into readyForDieCount every half second, and
 * ApplyDie lets a hit actor really die only while released deaths remain. Every real death reports
 * its soldier share to BattleManager.RefreshArmy, and remainders are carried in restSoldierCount
 * and the noActorRest fields. Awake must run first because it builds totalActors, and Init needs
 * RefreshSoldierCount to set the row width before any formation is laid out.
 */
using Spine.Unity;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unity drives Awake, Start and Update. The battle code calls Init, Reset, SoldierDie, ApplyDie
/// and the formation and movement methods from outside.
/// </summary>
public class Troop : MonoBehaviour
{
    /// <summary>
    /// RefreshSoldierCount picks one of the three actor counts (9, 12, 16) using the soldier
    /// thresholds 1000 and 3000 below. The largest count also sets the size of formatPos.
    /// </summary>
    public const int ARMY_MIN_ACTOR_COUNT = 9;
    public const int ARMY_MID_ACTOR_COUNT = 12;
    public const int ARMY_MAX_ACTOR_COUNT = 16;
    public const int ARMY_MID_SOLDIER_COUNT = 1000;
    public const int ARMY_MAX_SOLDIER_COUNT = 3000;
    /// <summary>
    /// Base spacing in local units between formation slots, multiplied by currentScaleByCount in
    /// TransformFormation. FindNearSoldierActor also uses it as the x and z distance limit for
    /// neighbours.
    /// </summary>
    public const int ARMY_ROW_SPACE = 80;
    /// <summary>
    /// Static, so one value is shared by every Troop: whichever troop last ran RefreshSoldierCount
    /// decides the layout size, the enable range and the death cap for all of them.
    /// </summary>
    public static int actorFullCount = 16;
    /// <summary>
    /// Seconds between batches released by UpdateActorDie, and the delay before RespawnSoldierActor
    /// starts bringing actors back.
    /// </summary>
    public const float ACTOR_DIE_TIME = 0.5f;
    /// <summary>
    /// Seconds in ExitBattle before the fade starts. SoldierActorRealDie also multiplies a hit-fly
    /// distance by it to get the destination time it passes on.
    /// </summary>
    public const float Exit_Time_Alpha_Start = 1.5f;
    public const float Exit_Alpha_Speed = 0.6f;

    /// <summary>
    /// The single hero actor. Awake appends it last to totalActors. Reset, Clear and SetArmyAnim
    /// cast it to HeroActor, so it must really be one.
    /// </summary>
    public SoldierActor heros;
    /// <summary>
    /// Soldier actors only, in slot order: formation slot i goes to soldierActors[i], so the list
    /// needs at least actorFullCount entries.
    /// </summary>
    public List<SoldierActor> soldierActors;
    /// <summary>
    /// Filled by Awake as the soldierActors followed by the hero. BattleState and CurrentState read
    /// element 0, so the list must not be empty when they are read.
    /// </summary>
    public List<SoldierActor> totalActors = new List<SoldierActor>();
    [HideInInspector]
    public bool armyBack = false;
    public bool isRightArmy = false;

    public int troopIndex = 0;

    public SkillShowSet skillComponentSet;

    /// <summary>
    /// Set by Reset(ArmyGroup) from the group's Soldier; SoldierId, Soldier, the army type switch
    /// and the weapon type checks all read it.
    /// </summary>
    public Soldier mSoldier;
    public ArmyGroup mArmyGroup;
    /// <summary>
    /// Holds the value already multiplied by 1.3 through the SpeedFactor setter.
    /// </summary>
    public float speedFactor;

    /// <summary>
    /// Turning fighting off makes the troop report the gap between the count it tracked during the
    /// fight and the group's stored count.
    /// </summary>
    public bool Fighting
    {
        get { return fighting; }
        set
        {
            if (LuaInject.HasPatch("Troop", "Fighting"))
            {
                LuaInject.CallPatch("Troop", "Fighting", new object[] { this, value });
            }
            else
            {
                fighting = value;

                if (!fighting)
                {
                    // soldierCountAfterFighting drops by every dieCnt passed to SoldierDie.
                    // Example: SoldierCount 1000 and 300 reported dead gives 700 − 1000 = −300, so
                    // 300 is passed on in the same slot the death paths use for lost soldiers.
                    int softCount = soldierCountAfterFighting - ArmyGroup.SoldierCount;
                    BattleManager.RefreshArmy(!IsRightArmy, new IdWithPos((int)Soldier.Id, ArmyGroup.Pos), 0, -softCount);
                }
            }
        }
    }

    /// <summary>
    /// Setting the value lays out slot positions at once through TransformFormation. Actors only
    /// move there when ApplyFormation or DoFormation is called.
    /// </summary>
    public Formation Formation
    {
        get { return formation; }
        set
        {
            if (LuaInject.HasPatch("Troop", "Formation"))
            {
                LuaInject.CallPatch("Troop", "Formation", new object[] { this, value });
            }
            else
            {
                formation = value;

                TransformFormation(formation);
            }
        }
    }
    public bool EnableFormation
    {
        get { return enableFormation; }
        set { enableFormation = value; }
    }

    /// <summary>
    /// Derives the number of visible actors, the row width, the layout offset, how many actors
    /// start active and how many soldiers each actor represents, all from the group's current and
    /// maximum soldier counts.
    /// </summary>
    public void RefreshSoldierCount()
    {
        if (LuaInject.HasPatch("Troop", "RefreshSoldierCount"))
        {
            LuaInject.CallPatch("Troop", "RefreshSoldierCount", new object[] { this });
        }
        else
        {
            // Example: 1500 soldiers is at least 1000 but under 3000, so 12 actors. 3500 soldiers
            // gives 16, and 400 gives 9.
            if (ArmyGroup.SoldierCount >= ARMY_MAX_SOLDIER_COUNT)
            {
                actorFullCount = ARMY_MAX_ACTOR_COUNT;
            }
            else if (ArmyGroup.SoldierCount >= ARMY_MID_SOLDIER_COUNT)
            {
                actorFullCount = ARMY_MID_ACTOR_COUNT;
            }
            else
            {
                actorFullCount = ARMY_MIN_ACTOR_COUNT;
            }

            // Twelve or more actors are laid out four per row, nine are three per row. The 1.5
            // offset for 16 actors centres a 4×4 block, and 1 centres the smaller blocks.
            soldierCountPerRow = actorFullCount >= ARMY_MID_ACTOR_COUNT ? 4 : 3;
            armyPosOffset = actorFullCount >= ARMY_MAX_ACTOR_COUNT ? 1.5f : 1f;

            // t is the share of the maximum still present. With no maximum, t is 1 so all actors
            // show, and the clamp below keeps a count over the maximum from asking for more than
            // actorFullCount actors.
            float t = 0;
            if (ArmyGroup.MaxSoldierCount > 0)
            {
                t = (float)ArmyGroup.SoldierCount / ArmyGroup.MaxSoldierCount;
            }
            else
            {
                t = 1;
            }

            if (t > 1)
            {
                t = 1;
            }


            // Example: 1500 of 2000 soldiers gives t = 0.75, and with 12 actors CeilToInt(9) = 9
            // active actors. One soldier of 2000 still rounds up to 1 actor.
            fightActorMaxCount = Mathf.CeilToInt(actorFullCount * t);
            EnableSoldiers(fightActorMaxCount);

            if (ArmyGroup.MaxSoldierCount > 0)
            {
                // Integer division. 2000 / 12 = 166, so the 8 left over are not counted in any
                // actor's share. With no maximum the current count is split instead, and fewer
                // soldiers than actors gives 0, which turns off the soldier-share paths in
                // SoldierDie and RespawnSoldierActor.
                soldierCountPerActor = ArmyGroup.MaxSoldierCount / actorFullCount;
            }
            else
            {
                soldierCountPerActor = ArmyGroup.SoldierCount / actorFullCount;
            }

            // Starting point for the fight bookkeeping that SoldierDie lowers and the Fighting
            // setter compares against.
            soldierCountAfterFighting = ArmyGroup.SoldierCount;
        }
    }
    public bool IsRightArmy
    {
        get { return isRightArmy; }
        set { isRightArmy = value; }
    }
    /// <summary>
    /// Stores value × 1.3. Example: the archer's 1.9 set in Reset is kept as 2.47, and the knight's
    /// 2.2 as 2.86.
    /// </summary>
    public float SpeedFactor
    {
        get { return speedFactor; }
        set { speedFactor = value * 1.3f; }
    }
    public float Direction
    {
        get { return direction; }
        set { direction = value; }
    }

    /// <summary>
    /// Changing the enemy clears every actor's own target, hero included, so the next MatchSoldiers
    /// treats all of them as unmatched.
    /// </summary>
    public Troop TargetTroop
    {
        get { return targetTroop; }
        set
        {
            if (LuaInject.HasPatch("Troop", "TargetTroop"))
            {
                LuaInject.CallPatch("Troop", "TargetTroop", new object[] { this, value });
            }
            else
            {
                targetTroop = value;
                foreach (SoldierActor actor in totalActors)
                {
                    actor.Target = null;
                }
            }
        }
    }

    public float direction;
    public Troop targetTroop = null;

    public Vector3 troopCenterPos;  // 队的中心点
    public Vector3 actorCenterPos;  // 兵的中心点

    public bool isArcher = false;
    public FlyType arrowType;

    public bool IsArcher
    {
        get { return isArcher; }
        set { isArcher = value; }
    }

    public FlyType ArrowType
    {
        get { return arrowType; }
        set { arrowType = value; }
    }

    /// <summary>
    /// Switches every living actor, hero included, to Move when true or Idle when false. Dead
    /// actors keep their state.
    /// </summary>
    public bool RunToFight
    {
        get { return run; }
        set
        {
            if (LuaInject.HasPatch("Troop", "RunToFight"))
            {
                LuaInject.CallPatch("Troop", "RunToFight", new object[] { this, value });
            }
            else
            {
                run = value;
                if (run)
                {
                    foreach (SoldierActor actor in totalActors)
                    {
                        if (actor.IsAlive())
                        {
                            actor.ChangeState(SoldierActor.State.Move);
                        }
                    }
                }
                else
                {
                    foreach (SoldierActor actor in totalActors)
                    {
                        if (actor.IsAlive())
                        {
                            actor.ChangeState(SoldierActor.State.Idle);
                        }
                    }
                }
            }
        }
    }

    public bool run = true;
    public Vector3 troopTargetPos = Vector3.zero;
    public Formation formation = Formation.Square;
    /// <summary>
    /// One slot per possible actor. TransformFormation writes the first actorFullCount entries and
    /// copies each to the soldier of the same index.
    /// </summary>
    public Vector3[] formatPos = new Vector3[ARMY_MAX_ACTOR_COUNT];
    /// <summary>
    /// Deaths released by UpdateActorDie. ApplyDie lets hit soldiers really die only while this is
    /// above zero, and WaitingDieCountReduce uses it up first.
    /// </summary>
    public int readyForDieCount = 0;
    /// <summary>
    /// Deaths queued by SoldierDie but not yet released. UpdateActorDie moves them into
    /// readyForDieCount in batches.
    /// </summary>
    public int needDieCount = 0;
    /// <summary>
    /// Running total queued since Init. SoldierDie keeps it one under actorFullCount unless every
    /// soldier is ordered to die.
    /// </summary>
    public int totalNeedDieCount = 0;
    public int hasDeadSoldierCount = 0;
    /// <summary>
    /// Soldiers one actor stands for, set in RefreshSoldierCount. Deaths and respawns are converted
    /// to whole actors by dividing by it.
    /// </summary>
    public int soldierCountPerActor = 0;
    /// <summary>
    /// Soldiers reported dead or respawned that have not yet added up to a whole actor. SoldierDie
    /// and RespawnSoldierActor take whole actors out of it and leave the remainder.
    /// </summary>
    public int restSoldierCount = 0;
    /// <summary>
    /// Remainder carried over by Back. The next real death subtracts it from the share it reports,
    /// then sets it to 0.
    /// </summary>
    public int noActorRestSoldierCountForSoldierDie = 0;
    /// <summary>
    /// Copy of the same carried remainder that the next actor-count division in SoldierDie or
    /// RespawnSoldierActor adds in before setting it to 0.
    /// </summary>
    public int noActorRestSoldierCountForCreateActor = 0;
    /// <summary>
    /// Countdown to the next death release in UpdateActorDie. Init sets it back to ACTOR_DIE_TIME.
    /// </summary>
    public float dieTimer = 0.5f;
    public float exitTimer = 0;
    /// <summary>
    /// Shared alpha for every living actor while leaving battle. UpdateExitBattle lowers it from 1
    /// to 0, and Init sets it back to 1.
    /// </summary>
    public float exitAlpha = 1;
    /// <summary>
    /// Static, so a single switch decides for every troop whether DoFormation does anything.
    /// </summary>
    public static bool enableFormation = false;
    public void Cheer(bool cheer)
    {
        if (LuaInject.HasPatch("Troop", "Cheer"))
        {
            LuaInject.CallPatch("Troop", "Cheer", new object[] { this, cheer });
        }
        else
        {

        }
    }

    public SoldierId SoldierId
    {
        get
        {
            return mSoldier.Id;
        }
    }

    /// <summary>
    /// Covers soldiers only. The hero's animation is set up separately in SetArmyAnim.
    /// </summary>
    public void InitSoldiersAnim()
    {
        if (LuaInject.HasPatch("Troop", "InitSoldiersAnim"))
        {
            LuaInject.CallPatch("Troop", "InitSoldiersAnim", new object[] { this });
        }
        else
        {
            for (int i = 0; i < soldierActors.Count; ++i)
            {
                soldierActors[i].InitAnim();
            }
        }
    }

    /// <summary>
    /// Unlike the two soldier-only loops around it, this also plays the animation on the hero,
    /// since it walks totalActors.
    /// </summary>
    public void PlayAnim(string animName, bool loop = true)
    {
        if (LuaInject.HasPatch("Troop", "PlayAnim"))
        {
            LuaInject.CallPatch("Troop", "PlayAnim", new object[] { this, animName, loop });
        }
        else
        {
            for (int i = 0; i < totalActors.Count; ++i)
            {
                totalActors[i].PlayAnim(animName, loop);
            }
        }
    }

    /// <summary>
    /// Only soldier actors get the skin. The hero is left as it is.
    /// </summary>
    public void SetSoldiersSkin(string skinName)
    {
        if (LuaInject.HasPatch("Troop", "SetSoldiersSkin"))
        {
            LuaInject.CallPatch("Troop", "SetSoldiersSkin", new object[] { this, skinName });
        }
        else
        {
            for (int i = 0; i < soldierActors.Count; ++i)
            {
                soldierActors[i].SetSkin(skinName);
            }
        }
    }

    public Soldier Soldier
    {
        get { return mSoldier; }
    }

    public ArmyGroup ArmyGroup
    {
        get { return mArmyGroup; }
    }
    public int TroopIndex
    {
        get { return troopIndex; }
        set { troopIndex = value; }
    }
    /// <summary>
    /// Binds the troop to a new group and sets up the army-type movement and combat values. It does
    /// not rebuild actors or formation, which Init and RefreshSoldierCount do.
    /// </summary>
    public void Reset(ArmyGroup pArmyGroup)
    {
        if (LuaInject.HasPatch("Troop", "Reset") )
        {
            LuaInject.CallPatch("Troop", "Reset", new object[] { this, pArmyGroup });
        }
        else {

            mArmyGroup = pArmyGroup;
            mSoldier = mArmyGroup.Soldier;

            for (int i = 0; i < mArmyGroup.Heros.Count; ++i)
            {
                // Removing before adding means a repeated Reset with the same group does not add
                // the hero handler a second time.
                mArmyGroup.Heros[i].Event_Hero_Dead -= ((HeroActor)heros).EventHeroDead;
                mArmyGroup.Heros[i].Event_Hero_Dead += ((HeroActor)heros).EventHeroDead;
            }

            isArcher = false;
            // Actor width is 60 unless the army type sets another one: 100 for Knight and 75 for
            // QiangBing. Archer and Mage are the two types marked as archers and get the arc and
            // straight-line flight types.
            float radius = 60;
            switch ((ArmyType)mSoldier.SoldierData.ArmyType)
            {
                case ArmyType.Archer:
                    SpeedFactor = 1.9f;
                    isArcher = true;
                    ArrowType = FlyType.Arc;
                    break;
                case ArmyType.Knight:
                    radius = 100;
                    SpeedFactor = 2.2f;
                    break;
                case ArmyType.Mage:
                    SpeedFactor = 1.6f;
                    isArcher = true;
                    ArrowType = FlyType.StraightLine;
                    break;
                case ArmyType.QiangBing:
                    radius = 75;
                    SpeedFactor = 1.9f;
                    break;
                case ArmyType.DunBing:
                    SpeedFactor = 1.8f;
                    break;
                default:
                    SpeedFactor = 1.9f;
                    break;
            }

            // Each actor, hero included, gets the shared Soldier and the width picked above.
            for (int i = 0; i < totalActors.Count; ++i)
            {
                totalActors[i].Soldier = mSoldier;
                totalActors[i].actorWidth = radius;
            }
        }
    }

    /// <summary>
    /// Lays out the square and makes it the home position at once. Init calls this after
    /// RefreshSoldierCount, which it needs for soldierCountPerRow and armyPosOffset.
    /// </summary>
    public void ResetToSquareFormation()
    {
        if (LuaInject.HasPatch("Troop", "ResetToSquareFormation"))
        {
            LuaInject.CallPatch("Troop", "ResetToSquareFormation", new object[] { this });
        }
        else
        {

            formation = Formation.Square;
            TransformFormation(formation);
            // Reads totalActors by index up to actorFullCount − 1. Since soldiers come first,
            // these are the soldiers as long as soldierActors has that many entries.
            for (int i = 0; i < actorFullCount; ++i)
            {
                totalActors[i].OriginPos = totalActors[i].FormationPos;
                totalActors[i].HasApplyFormation = true;
            }
            // The hero only gets its origin here. HasApplyFormation is set for soldiers alone.
            heros.OriginPos = heros.FormationPos;
        }
    }
    public int soldierCountPerRow;
    public float armyPosOffset;
    public int fightActorMaxCount;
    public bool fighting;
    public int soldierCountAfterFighting;
    [HideInInspector]
    public float currentScaleByCount = 1;

    /// <summary>
    /// Fills formatPos and each soldier's FormationPos for the first actorFullCount slots, and puts
    /// the hero at three intervals along +x. It needs soldierCountPerRow above 0, since slots are
    /// split into rows by integer division.
    /// </summary>
    public void TransformFormation(Formation formation)
    {
        if (LuaInject.HasPatch("Troop", "TransformFormation"))
        {
            LuaInject.CallPatch("Troop", "TransformFormation", new object[] { this, formation });
        }
        else
        {
            // Spacing is 80 at scale 1. UpdateSoldiersScale lowers the scale to 0.97 or 0.9 for
            // larger troops, so 16 actors are spaced 72 apart.
            float soldierInterval = ARMY_ROW_SPACE * currentScaleByCount;

            switch (formation)
            {
                case Formation.Square:
                case Formation.SmallSquare:
                    {
                        float yOffset = soldierInterval;
                        float xOffset = soldierInterval;
                        if (formation == Formation.SmallSquare)
                        {
                            yOffset *= 0.7f;
                            xOffset *= 0.7f;
                        }
                        int row = 0, col = 0;
                        for (int i = 0; i < actorFullCount; ++i)
                        {
                            row = i / soldierCountPerRow;
                            col = i % soldierCountPerRow;
                            // Example with 16 actors, 4 per row, offset 1.5, spacing 80: slot 5 is
                            // row 1, column 1, giving (80,0,80) − (120,0,120) = (−40,0,−40).
                            // SmallSquare uses 56 instead of 80.
                            formatPos[i] = new Vector3(row * yOffset, 0, col * xOffset) - new Vector3(yOffset * armyPosOffset, 0, xOffset * armyPosOffset);
                            soldierActors[i].FormationPos = formatPos[i];
                        }

                        // The hero's local position is moved too, not just its formation target,
                        // so it jumps to the spot right away.
                        heros.FormationPos = new Vector3(yOffset * 3, 0, 0);
                        heros.transform.localPosition = heros.FormationPos;
                    }
                    break;
                case Formation.ReverseArrow:
                case Formation.Arrow:
                    {

                        float yOffset = soldierInterval;
                        float xOffset = soldierInterval;
                        float row = 0;
                        float col = 0;
                        for (int i = 0; i < actorFullCount; ++i)
                        {
                            row = i / soldierCountPerRow;
                            col = i % soldierCountPerRow;
                            // Slots 1 and 2 are placed by hand on one line. Example with 4 per
                            // row, offset 1, spacing 80: slot 1 is (−80,0,0) − (80,0,−40) =
                            // (−160,0,40), and slot 2 is (−80,0,40).
                            if (i == 1)
                            {
                                formatPos[i] = new Vector3((row - 1) * yOffset, 0, 0) - new Vector3(yOffset * armyPosOffset, 0, xOffset * (armyPosOffset - 1.5f));
                            }
                            else if (i == 2)
                            {
                                formatPos[i] = new Vector3(row * yOffset, 0, 0) - new Vector3(yOffset * armyPosOffset, 0, xOffset * (armyPosOffset - 1.5f));
                            }
                            else
                            {
                                // Middle columns 1 and 2 spread by the row number, edge columns by
                                // half of row + 1, and columns are centred by taking 1.5 away.
                                // Example: slot 4 (row 1, column 0) gets t = 1 and column −1.5, so
                                // (80,0,−120) − (80,0,0) = (0,0,−120).
                                float t = 1;

                                if (col > 0 && col < 3)
                                {
                                    t *= 1 * row;
                                }
                                else
                                {
                                    t *= 0.5f * (row + 1);
                                }
                                col -= 1.5f;
                                formatPos[i] = new Vector3(row * yOffset, 0, col * xOffset * t) - new Vector3(yOffset * armyPosOffset, 0, 0);
                            }

                            soldierActors[i].FormationPos = formatPos[i];
                        }

                        heros.FormationPos = new Vector3(yOffset * 3, 0, 0);
                        heros.transform.localPosition = heros.FormationPos;
                    }
                    break;
                case Formation.Fan:
                case Formation.Moon:
                    {
                        float yOffset = soldierInterval;
                        float xOffset = soldierInterval;
                        int reverse = 1;
                        if (formation == Formation.Fan)
                        {
                            reverse = -1;
                        }
                        float row = 0;
                        float col = 0;
                        for (int i = 0; i < actorFullCount; ++i)
                        {
                            row = i / soldierCountPerRow;
                            col = i % soldierCountPerRow;
                            // Moon moves edge columns 0 and 3 half a row forward and middle
                            // columns half a row back, and Fan does the opposite. With 3 per row
                            // the column never reaches 3, so only column 0 counts as an edge.
                            row += col == 0 || col == 3 ? +0.5f * reverse : -0.5f * reverse;
                            formatPos[i] = new Vector3(row * yOffset, 0, col * xOffset) - new Vector3(yOffset * armyPosOffset, 0, xOffset * armyPosOffset);
                            soldierActors[i].FormationPos = formatPos[i];
                        }

                        heros.FormationPos = new Vector3(yOffset * 3, 0, 0);
                        heros.transform.localPosition = heros.FormationPos;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// With true, each actor snaps to its formation at once and is marked as applied. With false,
    /// actors are only marked as not applied and are not moved.
    /// </summary>
    public void ApplyFormation(bool immediately)
    {
        if (LuaInject.HasPatch("Troop", "ApplyFormation"))
        {
            LuaInject.CallPatch("Troop", "ApplyFormation", new object[] { this, immediately });
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (immediately)
                {
                    totalActors[i].ApplyFormation(immediately);
                }
                totalActors[i].HasApplyFormation = immediately;
            }
        }
    }

    /// <summary>
    /// Does nothing unless the static enableFormation is on. Otherwise it sets a random formation
    /// through the Formation setter, which lays out the slots, snaps all actors there, then starts
    /// the formation action on the living ones.
    /// </summary>
    public void DoFormation()
    {
        if (LuaInject.HasPatch("Troop", "DoFormation"))
        {
            LuaInject.CallPatch("Troop", "DoFormation", new object[] { this });
        }
        else
        {
            if (enableFormation)
            {
                Formation = (Formation)BeltaVel.Tool.RandomTool.IntRange(2, 6);
                ApplyFormation(true);

                for (int i = 0; i < totalActors.Count; ++i)
                {
                    if (totalActors[i].IsAlive())
                    {
                        totalActors[i].DoFormation();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Passes the rush order to each living actor, hero included.
    /// </summary>
    public void Rush()
    {
        if (LuaInject.HasPatch("Troop", "Rush"))
        {
            LuaInject.CallPatch("Troop", "Rush", new object[] { this });
        }
        else
        {
            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (totalActors[i].IsAlive())
                {
                    totalActors[i].Rush();
                }
            }
        }
    }

    public float ExitTimer
    {
        get { return exitTimer; }
        set { exitTimer = value; }
    }

    public Vector3 TroopCenterPos
    {
        get {  return troopCenterPos; }
    }

    public Vector3 ActorCenterPos
    {
        get { return actorCenterPos; }
    }
    /// <summary>
    /// Averages BasePos over living actors, hero included, and adds the troop's own local position.
    /// With no living actor the average stays zero, so the centre is the troop position.
    /// </summary>
    public Vector3 ComputeCenterPos()
    {
        if (LuaInject.HasPatch("Troop", "ComputeCenterPos"))
        {
            // The patch result is cast straight to Vector3, so a patch must return one.
            object ret = LuaInject.CallPatch("Troop", "ComputeCenterPos", new object[] { this });
            return (Vector3)ret;
        }
        else
        {

            Vector3 actorPos = Vector3.zero;
            int actorCount = 0;
            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (totalActors[i].IsAlive())
                {
                    ++actorCount;
                    actorPos += totalActors[i].BasePos;
                }
            }

            if (actorCount > 0)
            {
                actorPos /= actorCount;
            }
            actorCenterPos = actorPos;

            // Example: living actors at (10,0,0) and (30,0,20) average to (20,0,10). With the
            // troop at (100,0,0) the centre is (120,0,10).
            troopCenterPos = BasePos + actorPos;
            return troopCenterPos;
        }
    }

    /// <summary>
    /// The hero is turned before the soldiers, and SetHeroSoldier runs last.
    /// </summary>
    public void SetDirection(float dir)
    {
        if (LuaInject.HasPatch("Troop", "SetDirection"))
        {
            LuaInject.CallPatch("Troop", "SetDirection", new object[] { this, dir });
        }
        else
        {
            Direction = dir;
            SetHeroDirection();
            for (int i = 0; i < soldierActors.Count; ++i)
            {
                soldierActors[i].SetDirection(Direction);
            }
            SetHeroSoldier();
        }
    }

    /// <summary>
    /// A negative direction mirrors the hero along x in both its current and its formation position
    /// and makes that its origin. Each such call negates x once more, so the hero's side depends on
    /// how many negative calls have run since TransformFormation last put it at +x.
    /// </summary>
    public void SetHeroDirection()
    {
        if (LuaInject.HasPatch("Troop", "SetHeroDirection"))
        {
            LuaInject.CallPatch("Troop", "SetHeroDirection", new object[] { this });
        }
        else
        {
            heros.SetDirection(Direction);

            if (Direction < 0)
            {
                Vector3 localPos = heros.transform.localPosition;
                localPos.x *= -1;
                heros.transform.localPosition = localPos;

                localPos = heros.FormationPos;
                localPos.x *= -1;
                heros.FormationPos = localPos;

                heros.OriginPos = heros.FormationPos;
            }
        }
    }

    /// <summary>
    /// Reads the state of the first actor as the troop's state. Setting it writes the same value to
    /// every actor, hero included.
    /// </summary>
    public SoldierActor.SoldierBattleState BattleState
    {
        get { return totalActors[0].BattleState; }
        set
        {
            for (int i = 0; i < totalActors.Count; i++)
            {
                totalActors[i].BattleState = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as BattleState, but the setter goes through ChangeState on each actor.
    /// </summary>
    public SoldierActor.State CurrentState
    {
        get { return totalActors[0].CurrentState; }
        set
        {
            for (int i = 0; i < totalActors.Count; i++)
            {
                totalActors[i].ChangeState(value);
            }
        }
    }

    /// <summary>
    /// Reports the soldiers held in restSoldierCount as lost, carries them over for the next death
    /// and actor count, and unless skipBattle is set tells every actor to go back.
    /// </summary>
    public void Back(bool skipBattle = false)
    {
        if (LuaInject.HasPatch("Troop", "Back"))
        {
            LuaInject.CallPatch("Troop", "Back", new object[] { this, skipBattle });
        }
        else
        {

            // Only the reported amount is clamped to 0…SoldierCount. Example: rest 150 with 100 in
            // the group reports 100, while the full 150 is still carried over below.
            int tempSoldierCount = restSoldierCount;
            if (tempSoldierCount > ArmyGroup.SoldierCount)
            {
                tempSoldierCount = ArmyGroup.SoldierCount;
            }
            else if (tempSoldierCount < 0)
            {
                tempSoldierCount = 0;
            }
            BattleManager.RefreshArmy(!IsRightArmy, new IdWithPos((int)Soldier.Id, ArmyGroup.Pos), 0, tempSoldierCount);


            // Added to any earlier carry. Both noActorRest fields then hold the same total, one
            // used up by the next real death and the other by the next actor-count division.
            noActorRestSoldierCountForSoldierDie += restSoldierCount;
            noActorRestSoldierCountForCreateActor = noActorRestSoldierCountForSoldierDie;
            restSoldierCount = 0;
            if (!skipBattle)
            {
                for (int i = 0; i < totalActors.Count; ++i)
                {
                    if (totalActors[i] != null)
                    {
                        totalActors[i].Back();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Passes the move order to each living actor, hero included.
    /// </summary>
    public void MoveToPos(bool slowSpeed = false, bool _randomSpeed = false)
    {
        if (LuaInject.HasPatch("Troop", "MoveToPos"))
        {
            LuaInject.CallPatch("Troop", "MoveToPos", new object[] { this, slowSpeed, _randomSpeed });
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (totalActors[i].IsAlive())
                {
                    totalActors[i].MoveToPos(slowSpeed, _randomSpeed);
                }
            }
        }
    }

    /// <summary>
    /// Updates the centre first so actors regroup around the current position.
    /// </summary>
    public void InOrder()
    {
        if (LuaInject.HasPatch("Troop", "InOrder"))
        {
            LuaInject.CallPatch("Troop", "InOrder", new object[] { this });
        }
        else
        {

            ComputeCenterPos();
            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (totalActors[i].IsAlive())
                {
                    totalActors[i].InOrder();
                }
            }
        }
    }

    /// <summary>
    /// Splits actors into enabled (the first actorFullCount entries of totalActors, which respawn
    /// may revive) and shown (the first actorRealCount). Example: 12 enabled and 9 real with 17
    /// entries gives slots 0–11 enabled and 0–8 active.
    /// </summary>
    public void EnableSoldiers(int actorRealCount)
    {
        if (LuaInject.HasPatch("Troop", "EnableSoldiers"))
        {
            LuaInject.CallPatch("Troop", "EnableSoldiers", new object[] { this, actorRealCount });
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (i < actorFullCount)
                {
                    totalActors[i].IsEnable = true;
                }
                else
                {
                    totalActors[i].IsEnable = false;
                }
                if (i < actorRealCount)
                {
                    totalActors[i].gameObject.SetActive(true);
                }
                else
                {
                    totalActors[i].gameObject.SetActive(false);
                }

            }
            // The hero is last in totalActors, so the loop may have turned it off. Here it is
            // turned back on whatever the counts are.
            heros.IsEnable = true;
            heros.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Per-frame order matters: the centre is computed first so the effects and the skill display
    /// follow this frame's position. Then deaths are released, and the fade runs only in
    /// ExitBattle.
    /// </summary>
    public void Update()
    {
        if (LuaInject.HasPatch("Troop", "Update"))
        {
            LuaInject.CallPatch("Troop", "Update", new object[] { this });
        }
        else
        {
            ComputeCenterPos();
            UpdateVFX();
            // Places the skill display at the average of the living actors, relative to the troop.
            skillComponentSet.transform.localPosition = ActorCenterPos;
            UpdateActorDie();
            if (BattleState == SoldierActor.SoldierBattleState.ExitBattle)
            {
                UpdateExitBattle();
            }
        }
    }

    /// <summary>
    /// Sets the hero flag and builds totalActors with the soldiers first and the hero last.
    /// Index-based code in EnableSoldiers, ResetToSquareFormation and BattleState depends on that
    /// order.
    /// </summary>
    public void Awake()
    {
        if (LuaInject.HasPatch("Troop", "Awake"))
        {
            LuaInject.CallPatch("Troop", "Awake", new object[] { this });
        }
        else
        {

            heros.IsHero = true;
            totalActors.AddRange(soldierActors);
            totalActors.Add(heros);
        }
    }

    public void Start()
    {
        if (LuaInject.HasPatch("Troop", "Start"))
        {
            LuaInject.CallPatch("Troop", "Start", new object[] { this });
        }
        else
        {

            skillComponentSet.Init(this);
        }
    }
    /// <summary>
    /// Prepares the troop for a new battle. Counts come first because the square layout and the
    /// actor enable range depend on them.
    /// </summary>
    public void Init()
    {
        if (LuaInject.HasPatch("Troop", "Init"))
        {
            LuaInject.CallPatch("Troop", "Init", new object[] { this });
        }
        else
        {

            BattleState = SoldierActor.SoldierBattleState.NonBattle;

            // Also sets the static actorFullCount and turns actors on and off through
            // EnableSoldiers.
            RefreshSoldierCount();
            needDieCount = 0;
            readyForDieCount = 0;
            hasDeadSoldierCount = 0;
            totalNeedDieCount = 0;
            restSoldierCount = 0;
            dieTimer = ACTOR_DIE_TIME;
            armyBack = false;

            // Needs soldierCountPerRow from RefreshSoldierCount above. It would be 0 before the
            // first refresh, and the slot division would fail.
            ResetToSquareFormation();

            for (int i = 0; i < totalActors.Count; ++i)
            {
                totalActors[i].Init();
            }

            skillComponentSet.ShowSkillObj(false);
            exitTimer = 0;
            exitAlpha = 1;

            SetTroopAlpha(exitAlpha);
        }
    }

    /// <summary>
    /// Links each actor to this troop before asking it to recompute its base position.
    /// </summary>
    public void UpdateSoldiersPos()
    {
        if (LuaInject.HasPatch("Troop", "UpdateSoldiersPos"))
        {
            LuaInject.CallPatch("Troop", "UpdateSoldiersPos", new object[] { this });
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                totalActors[i].MyTroop = this;
                totalActors[i].UpdateScaleBasePos();
            }
        }
    }
    [HideInInspector]
    public bool enableSoldierScaleByCount = false;
    /// <summary>
    /// Sets the spacing scale and actor scale from the static actor count: 0.97 for 12 actors, 0.9
    /// for 16, otherwise 1. When scaling is off the factor goes back to 1 and actors are not
    /// updated.
    /// </summary>
    public void UpdateSoldiersScale()
    {
        if (LuaInject.HasPatch("Troop", "UpdateSoldiersScale"))
        {
            LuaInject.CallPatch("Troop", "UpdateSoldiersScale", new object[] { this });
        }
        else
        {
            currentScaleByCount = 1;
            if (enableSoldierScaleByCount)
            {
                if (actorFullCount == ARMY_MID_ACTOR_COUNT)
                {
                    currentScaleByCount = 0.97f;
                }
                else if (actorFullCount == ARMY_MAX_ACTOR_COUNT)
                {
                    currentScaleByCount = 0.9f;
                }

                for (int i = 0; i < totalActors.Count; ++i)
                {
                    totalActors[i].MyTroop = this;
                    totalActors[i].UpdatePerspectiveScale(currentScaleByCount);
                }
            }
        }
    }

    /// <summary>
    /// Unlike Reset(ArmyGroup), this only clears the back flag and resets each actor. Bindings and
    /// counters are left as they are.
    /// </summary>
    public void Reset()
    {
        if (LuaInject.HasPatch("Troop", "Reset"))
        {
            LuaInject.CallPatch("Troop", "Reset", new object[] { this });
        }
        else
        {
            armyBack = false;
            for (int i = 0; i < totalActors.Count; ++i)
            {
                totalActors[i].Reset();
            }
        }
    }

    /// <summary>
    /// Each actor stores its current transform as its origin after being linked to this troop.
    /// </summary>
    public void RecordActorOriginPos()
    {
        if (LuaInject.HasPatch("Troop", "RecordActorOriginPos"))
        {
            LuaInject.CallPatch("Troop", "RecordActorOriginPos", new object[] { this });
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                totalActors[i].MyTroop = this;
                totalActors[i].RecordOriginTransform();
            }
        }
    }

    /// <summary>
    /// The troop's local position. Setting it makes every actor recompute its base position, since
    /// actors are placed relative to it.
    /// </summary>
    public Vector3 BasePos
    {
        get { return transform.localPosition; }
        set
        {
            if (LuaInject.HasPatch("Troop", "BasePos"))
            {
                LuaInject.CallPatch("Troop", "BasePos", new object[] { this, value });
            }
            else
            {
                transform.localPosition = value;
                for (int i = 0; i < totalActors.Count; ++i)
                {
                    totalActors[i].UpdateScaleBasePos();
                }
            }
        }
    }

    /// <summary>
    /// Write-only. Each actor gets only the x and z of the target, and y stays 0.
    /// </summary>
    public Vector3 TroopTargetPos
    {
        set
        {
            if (LuaInject.HasPatch("Troop", "TroopTargetPos"))
            {
                LuaInject.CallPatch("Troop", "TroopTargetPos", new object[] { this, value });
            }
            else
            {

                troopTargetPos = value;
                for (int i = 0; i < totalActors.Count; ++i)
                {
                    Vector3 tempPos = new Vector3();
                    tempPos.x = troopTargetPos.x;
                    tempPos.z = troopTargetPos.z;
                    totalActors[i].MoveTargetPos = tempPos;
                }
            }
        }
    }

    public List<SoldierActor> SoldierActors
    {
        get { return soldierActors; }
    }

    public List<SoldierActor> TotalSoldierActors
    {
        get { return totalActors; }
    }

    /// <summary>
    /// Pairs living actors of this troop with the enemy's so each actor without a living target
    /// gets one. Then either sets the two heroes against each other, or sends one random pair to
    /// fight the enemy heroes.
    /// </summary>
    public void MatchSoldiers(bool needHeroToHero = false)
    {
        if (LuaInject.HasPatch("Troop", "MatchSoldiers"))
        {
            LuaInject.CallPatch("Troop", "MatchSoldiers", new object[] { this, needHeroToHero });
        }
        else
        {
            if (TargetTroop != null)
            {
                List<SoldierActor> myAliveActors = new List<SoldierActor>();
                List<SoldierActor> targetAliveActors = new List<SoldierActor>();
                foreach (SoldierActor actor in totalActors)
                {
                    if (actor.IsAlive())
                    {
                        myAliveActors.Add(actor);
                    }
                }
                foreach (SoldierActor actor in TargetTroop.totalActors)
                {
                    if (actor.IsAlive())
                    {
                        targetAliveActors.Add(actor);
                    }
                }

                List<SoldierActor> moreActors;
                List<SoldierActor> lessActors;
                // On a tie, this troop's list counts as the larger one. Heroes are included, since
                // both lists come from totalActors.
                if (targetAliveActors.Count > myAliveActors.Count)
                {
                    moreActors = targetAliveActors;
                    lessActors = myAliveActors;
                }
                else
                {
                    moreActors = myAliveActors;
                    lessActors = targetAliveActors;
                }

                if (moreActors.Count > 0 && lessActors.Count > 0)
                {
                    int index = 0;
                    // Actors in the larger list that already have a living target are skipped. The
                    // rest take the smaller list's actors in turn, starting again at the first.
                    // Example: 5 against 3 gives targets 0,1,2,0,1.
                    foreach (SoldierActor actor in moreActors)
                    {
                        if (actor.Target == null || !actor.Target.IsAlive())
                        {
                            if (index >= lessActors.Count)
                            {
                                index = 0;
                            }
                            // The smaller list was alive when collected. This skips any that have
                            // died since, and after wrapping twice without finding one, matching
                            // stops for all remaining actors.
                            int loopCount = 0;
                            while (!lessActors[index].IsAlive())
                            {
                                index++;
                                if (index >= lessActors.Count)
                                {
                                    index = 0;
                                    loopCount++;
                                }
                                if (loopCount >= 2)
                                {
                                    break;
                                }
                            }
                            if (loopCount >= 2)
                            {
                                break;
                            }

                            actor.RoundReset();
                            actor.Target = lessActors[index];
                            // An actor from the smaller list only targets back if it has no living
                            // target. In the 5 against 3 example only the first three of the
                            // larger side get targeted back.
                            if (lessActors[index].Target == null || !lessActors[index].Target.IsAlive())
                            {
                                lessActors[index].RoundReset();
                                lessActors[index].Target = actor;
                            }
                            index++;
                        }
                    }

                    // The heroes lock onto each other. The actors they had targeted, if both
                    // existed, are paired with each other instead.
                    if (needHeroToHero)
                    {
                        SoldierActor myHeroTarget = heros.Target;
                        SoldierActor enemyHeroTarget = TargetTroop.heros.Target;
                        heros.Target = TargetTroop.heros;
                        TargetTroop.heros.Target = heros;
                        if (myHeroTarget != null && enemyHeroTarget != null)
                        {
                            myHeroTarget.Target = enemyHeroTarget;
                            enemyHeroTarget.Target = myHeroTarget;
                        }
                    }
                    else
                    {
                        // Drops the last entry of the larger list, which is that side's hero if it
                        // was alive, since totalActors ends with the hero. This keeps it from
                        // being picked for the duel below.
                        moreActors.Remove(moreActors[moreActors.Count - 1]);
                        if (moreActors.Count > 0)
                        {
                            // The picked actor and its target are each sent against the other
                            // side's hero, and each hero targets them back. The picked actor must
                            // have a target here, since its Target is read and used directly.
                            SoldierActor duelActor = BeltaVel.Tool.RandomTool.Element(moreActors);
                            SoldierActor duelTarget = duelActor.Target;
                            duelActor.Target = duelActor.MyTroop.TargetTroop.heros;
                            duelActor.MyTroop.TargetTroop.heros.Target = duelActor;
                            duelTarget.Target = duelTarget.MyTroop.TargetTroop.heros;
                            duelTarget.MyTroop.TargetTroop.heros.Target = duelTarget;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Picks a random living enemy soldier, sets it as the actor's target and returns it. It
    /// returns null when there is no enemy troop or nothing to pick.
    /// </summary>
    public SoldierActor GetAnotherTarget(SoldierActor myActor)
    {
        if (LuaInject.HasPatch("Troop", "GetAnotherTarget"))
        {
            object ret = LuaInject.CallPatch("Troop", "GetAnotherTarget", new object[] { this, myActor });
            return (SoldierActor)ret;
        }
        else
        {

            if (TargetTroop != null)
            {

                List<SoldierActor> currentAliveActors = new List<SoldierActor>();
                foreach (SoldierActor actor in TargetTroop.SoldierActors)
                {
                    if (actor.IsAlive())
                    {
                        currentAliveActors.Add(actor);
                    }
                }
                // The enemy hero may be picked only when that troop has no deaths waiting, so hits
                // go to soldiers who still have to die first.
                if (TargetTroop.WaitingDieCount <= 0 && TargetTroop.heros.IsAlive())
                {
                    currentAliveActors.Add(TargetTroop.heros);
                }


                if (currentAliveActors.Count > 0)
                {
                    return myActor.Target = BeltaVel.Tool.RandomTool.Element(currentAliveActors);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// True as soon as one living actor, hero included, reports CatchTarget. An empty list gives
    /// false.
    /// </summary>
    public bool CatchTarget()
    {
        if (LuaInject.HasPatch("Troop", "CatchTarget"))
        {
            object ret = LuaInject.CallPatch("Troop", "CatchTarget", new object[] { this });
            return Convert.ToBoolean(ret);
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (totalActors[i] != null && totalActors[i].IsAlive() && totalActors[i].CatchTarget)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// True while any actor, hero included, is alive. Null entries are skipped.
    /// </summary>
    public bool IsAlive()
    {
        if (LuaInject.HasPatch("Troop", "IsAlive"))
        {
            object ret = LuaInject.CallPatch("Troop", "IsAlive", new object[] { this });
            return Convert.ToBoolean(ret);
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (totalActors[i] != null && totalActors[i].IsAlive())
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Counts soldiers only. The hero is left out, so a troop with just its hero alive returns 0.
    /// </summary>
    public int AliveSoldierCount()
    {
        if (LuaInject.HasPatch("Troop", "AliveSoldierCount"))
        {
            object ret = LuaInject.CallPatch("Troop", "AliveSoldierCount", new object[] { this });
            return Convert.ToInt32(ret);
        }
        else
        {

            int ret = 0;
            for (int i = 0; i < soldierActors.Count; ++i)
            {
                if (soldierActors[i].IsAlive())
                {
                    ++ret;
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// Tells whether this troop has no deaths left to show. With no enemy troop it counts as
    /// finished.
    /// </summary>
    public bool NeedDieIsDead()
    {
        if (LuaInject.HasPatch("Troop", "NeedDieIsDead"))
        {
            object ret = LuaInject.CallPatch("Troop", "NeedDieIsDead", new object[] { this });
            return Convert.ToBoolean(ret);
        }
        else
        {

            if (TargetTroop == null)
            {
                return true;
            }
            // Finished when nothing is waiting and either the group's heroes still have HP or the
            // hero actor is already down. Having no living soldiers also counts, whatever is
            // waiting.
            bool ret = (WaitingDieCount <= 0 && (!AllHeroNeedDie() || HeroActorDead())) || (AliveSoldierCount() <= 0);
            // If unfinished while the enemy has no soldiers and no hero left, nothing will hit the
            // remaining actors, so the waiting deaths are forced through.
            if (!ret && TargetTroop.AliveSoldierCount() <= 0 && TargetTroop.HeroActorDead())
            {
                ForceClearNeedDie();
            }

            return ret;
        }
    }

    /// <summary>
    /// Kills random living soldiers until nothing is waiting or none are left, with no attacker, so
    /// each uses the plain death state.
    /// </summary>
    public void ForceClearNeedDie()
    {
        if (LuaInject.HasPatch("Troop", "ForceClearNeedDie"))
        {
            LuaInject.CallPatch("Troop", "ForceClearNeedDie", new object[] { this });
        }
        else
        {

            List<SoldierActor> cleanActors = new List<SoldierActor>();
            foreach (SoldierActor actor in soldierActors)
            {
                if (actor.IsAlive())
                {
                    cleanActors.Add(actor);
                }
            }
            // Every pass removes its pick, even one that is respawning and so not killed, so the
            // loop ends after at most the number of living soldiers.
            while (WaitingDieCount > 0 && cleanActors.Count > 0)
            {
                SoldierActor temp = BeltaVel.Tool.RandomTool.Element(cleanActors);
                SoldierActorRealDie(temp, null);
                cleanActors.Remove(temp);
            }
        }
    }

    /// <summary>
    /// Uses released deaths before queued ones. Example: ready 1, need 3, reduce 2 gives ready 0
    /// and need 2. A reduce larger than both together changes nothing.
    /// </summary>
    public void WaitingDieCountReduce(int reduceCnt)
    {
        if (LuaInject.HasPatch("Troop", "WaitingDieCountReduce"))
        {
            LuaInject.CallPatch("Troop", "WaitingDieCountReduce", new object[] { this, reduceCnt });
        }
        else
        {

            if (readyForDieCount >= reduceCnt)
            {
                readyForDieCount -= reduceCnt;
            }
            else if (reduceCnt <= needDieCount + readyForDieCount)
            {
                needDieCount -= reduceCnt - readyForDieCount;
                readyForDieCount = 0;
            }
        }
    }

    /// <summary>
    /// All deaths still owed to this troop, released or not.
    /// </summary>
    public int WaitingDieCount
    {
        get { return needDieCount + readyForDieCount; }
    }

    /// <summary>
    /// Every ACTOR_DIE_TIME seconds, moves queued deaths into the released pool. The timer only
    /// runs while something is queued.
    /// </summary>
    public void UpdateActorDie()
    {
        if (LuaInject.HasPatch("Troop", "UpdateActorDie"))
        {
            LuaInject.CallPatch("Troop", "UpdateActorDie", new object[] { this });
        }
        else
        {

            if (needDieCount > 0)
            {
                dieTimer -= Time.deltaTime;

                if (dieTimer <= 0)
                {
                    dieTimer = ACTOR_DIE_TIME;
                    int mustDieCnt = 0;
                    // More than two queued releases all but two, and two or fewer releases them
                    // all. Example: 5 queued releases 3 now and 2 half a second later.
                    if (needDieCount > 2)
                    {
                        mustDieCnt = needDieCount - 2;
                    }
                    else
                    {
                        mustDieCnt = needDieCount;
                    }

                    readyForDieCount += mustDieCnt;
                    needDieCount -= mustDieCnt;
                }
            }
        }
    }

    /// <summary>
    /// Decides whether a hit actor really dies. Soldiers need a released death. Heroes die once
    /// every hero in the group has HP 0, and otherwise the hit changes targets instead.
    /// </summary>
    public void ApplyDie(SoldierActor actor, SoldierActor attacker)
    {
        if (LuaInject.HasPatch("Troop", "ApplyDie"))
        {
            LuaInject.CallPatch("Troop", "ApplyDie", new object[] { this, actor, attacker });
        }
        else
        {

            if (!actor.IsHero)
            {
                // With released deaths available, a hit soldier dies, sometimes taking neighbours
                // with it. Otherwise it stays alive and the attacker turns to the hero.
                if (readyForDieCount > 0)
                {
                    // Special case for the last living soldier once the hero actor is down, so the
                    // two troops finish their deaths together.
                    if (AliveSoldierCount() == 1 && HeroActorDead())
                    {
                        // TargetTroop is used here without a null check, so it must be set on this
                        // path. The check can also force the enemy's waiting deaths through.
                        if (TargetTroop.NeedDieIsDead())
                        {
                            SoldierActorRealDie(actor, attacker);
                        }
                        else if (TargetTroop.WaitingDieCount > 0)
                        {
                            // When the enemy owes exactly one death, this soldier and its current
                            // target die together: the enemy's target first, then this one.
                            if (TargetTroop.WaitingDieCount == 1)
                            {
                                if (actor.Target != null && !actor.IsHero)
                                {
                                    TargetTroop.SoldierActorRealDie(actor.Target, null);
                                    SoldierActorRealDie(actor, attacker);
                                }
                                else
                                {
                                    actor.GetAnotherTarget();
                                }
                            }
                            else
                            {
                                actor.GetAnotherTarget();
                            }
                        }
                        else
                        {
                            // The enemy owes nothing but is not finished, so the last soldier
                            // turns on the enemy hero.
                            actor.Target = TargetTroop.heros;
                        }
                    }
                    else
                    {
                        // attacker is read here whenever more than one death is released, so it
                        // must not be null then.
                        if (readyForDieCount > 1 && attacker.IsHero)
                        {
                            if (attacker.hasSelfAvatar || (attacker.MyTroop.HeroAnimWeaponType == "2"))
                            {
                                // 被打到的士兵附近再死1至2人
                                int tempCnt = readyForDieCount - 1;
                                // Extra victims are limited to released deaths minus the hit one.
                                // Example: ready 2 allows 1 neighbour, and ready 3 or more allows
                                // a random 1 or 2. The hit soldier is added last, and each death
                                // uses up one released death.
                                List<SoldierActor> tempActors = FindNearSoldierActor(actor, tempCnt >= 2 ? BeltaVel.Tool.RandomTool.IntRange(1, 2) : tempCnt);
                                tempActors.Add(actor);
                                foreach (SoldierActor soldierActor in tempActors)
                                {
                                    SoldierActorRealDie(soldierActor, attacker);
                                }
                            }
                            else
                            {
                                SoldierActorRealDie(actor, attacker);
                            }
                        }
                        else
                        {
                            SoldierActorRealDie(actor, attacker);
                        }
                    }
                }
                else
                {// can not real dead ,because in server is alive. 
                    // If the hero is down or no attacker is given, nothing changes and the soldier
                    // simply lives on.
                    if (heros != null && heros.IsAlive() && attacker != null)
                    {
                        attacker.Target = heros;
                    }
                }
            }
            else
            {
                // Every hero in the group has HP 0, so the hero actor should fall now unless the
                // enemy still owes deaths and this troop has no soldiers left to take them.
                if (AllHeroNeedDie())
                {
                    // The hero stays up to take the enemy's remaining hits. It only looks for a
                    // new target if it has none or is facing a hero.
                    if (TargetTroop != null && TargetTroop.WaitingDieCount > 0 && AliveSoldierCount() <= 0)
                    {
                        if (heros.Target == null || heros.Target.IsHero)
                        {
                            heros.GetAnotherTarget();
                        }
                    }
                    else
                    {
                        // When the enemy's heroes are also all at HP 0 and its hero actor still
                        // stands, it is dropped at the same time.
                        AllHeroDie();
                        if (TargetTroop != null && TargetTroop.AllHeroNeedDie() && !TargetTroop.HeroActorDead())
                        {
                            TargetTroop.AllHeroDie();
                        }
                    }
                }
                else
                {
                    // Heroes still have HP, so the attacker is sent to another target while this
                    // troop owes deaths.
                    if (WaitingDieCount > 0 && attacker != null)
                    {
                        attacker.GetAnotherTarget();
                    }
                }
            }
        }
    }

    // 查找附近士兵
    public List<SoldierActor> FindNearSoldierActor(SoldierActor sActor, int maxCount)
    {
        if (LuaInject.HasPatch("Troop", "FindNearSoldierActor"))
        {
            object ret = LuaInject.CallPatch("Troop", "FindNearSoldierActor", new object[] { this, sActor, maxCount });
            return (List<SoldierActor>)ret;
        }
        else
        {

            // Returns living, non-respawning soldiers other than sActor whose local x and z are
            // each less than 80 from it, in list order. The limit is checked only after an add, so
            // a maxCount of 0 or below still lets one through. ApplyDie passes at least 1.
            List<SoldierActor> ret = new List<SoldierActor>(5);
            int tempCnt = 0;
            for (int i = 0; i < soldierActors.Count; ++i)
            {
                if (soldierActors[i].IsAlive() && !soldierActors[i].IsRespawning() && soldierActors[i] != sActor)
                {
                    if (Mathf.Abs(sActor.transform.localPosition.x - soldierActors[i].transform.localPosition.x) < ARMY_ROW_SPACE)
                    {
                        if (Mathf.Abs(sActor.transform.localPosition.z - soldierActors[i].transform.localPosition.z) < ARMY_ROW_SPACE)
                        {
                            ret.Add(soldierActors[i]);
                            tempCnt++;
                            if (tempCnt >= maxCount)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// Event handler that treats a hero's HP reaching zero as a hit on the hero actor with no
    /// attacker.
    /// </summary>
    public void OnHeroHPIsZero(Hero hero)
    {
        if (LuaInject.HasPatch("Troop", "OnHeroHPIsZero"))
        {
            LuaInject.CallPatch("Troop", "OnHeroHPIsZero", new object[] { this, hero });
        }
        else
        {

            ApplyDie(heros, null);
        }
    }

    /// <summary>
    /// Removing before adding means repeated registration leaves one copy of the handler per hero.
    /// Clear removes it again.
    /// </summary>
    public void RegisterHeroDeadEvent()
    {
        if (LuaInject.HasPatch("Troop", "RegisterHeroDeadEvent"))
        {
            LuaInject.CallPatch("Troop", "RegisterHeroDeadEvent", new object[] { this });
        }
        else
        {

            IList<Hero> tempHeros = this.ArmyGroup.Heros;
            for (int i = 0; i < tempHeros.Count; ++i)
            {
                tempHeros[i].Event_Hero_Dead -= OnHeroHPIsZero;
                tempHeros[i].Event_Hero_Dead += OnHeroHPIsZero;
            }
        }
    }

    /// <summary>
    /// True when every hero in the group has HP 0 or below. An empty hero list counts as true,
    /// since 0 ≥ 0.
    /// </summary>
    public bool AllHeroNeedDie()
    {
        if (LuaInject.HasPatch("Troop", "AllHeroNeedDie"))
        {
            object ret = LuaInject.CallPatch("Troop", "AllHeroNeedDie", new object[] { this });
            return Convert.ToBoolean(ret);
        }
        else
        {

            int cnt = 0;
            IList<Hero> tempHeros = this.ArmyGroup.Heros;
            for (int i = 0; i < tempHeros.Count; ++i)
            {
                if (tempHeros[i].HP <= 0)
                {
                    cnt++;
                }
            }

            if (cnt >= tempHeros.Count)
            {
                return true;
            }
            return false;
        }
    }
    public bool HeroActorDead()
    {
        if (LuaInject.HasPatch("Troop", "HeroActorDead"))
        {
            object ret = LuaInject.CallPatch("Troop", "HeroActorDead", new object[] { this });
            return Convert.ToBoolean(ret);
        }
        else
        {
            return !heros.IsAlive();
        }
    }
    /// <summary>
    /// Only a living hero is switched to Dead, so repeated calls are harmless.
    /// </summary>
    public void AllHeroDie()
    {
        if (LuaInject.HasPatch("Troop", "AllHeroDie"))
        {
            LuaInject.CallPatch("Troop", "AllHeroDie", new object[] { this });
        }
        else
        {

            if (heros != null && heros.IsAlive())
            {
                heros.ChangeState(SoldierActor.State.Dead);
            }
        }
    }

    /// <summary>
    /// Kills up to dieCnt living, non-respawning soldiers in list order, each using up one waiting
    /// death. The count is checked after each kill, so dieCnt of 0 or below still kills the first
    /// one found.
    /// </summary>
    public void SoldierActorRealDie(int dieCnt)
    {
        if (LuaInject.HasPatch("Troop", "SoldierActorRealDie"))
        {
            LuaInject.CallPatch("Troop", "SoldierActorRealDie", new object[] { this, dieCnt });
        }
        else
        {

            int tempServerDieCnt = dieCnt;
            for (int i = 0; i < soldierActors.Count; ++i)
            {
                if (soldierActors[i].IsAlive() && !soldierActors[i].IsRespawning())
                {
                    ActorDie(soldierActors[i]);
                    WaitingDieCountReduce(1);
                    tempServerDieCnt--;
                    if (tempServerDieCnt <= 0)
                        break;
                }
            }
            // Example: 166 per actor, dieCnt 2 and a carry of 50 report 332 − 50 = 282, clamped to
            // 0…SoldierCount. The report uses dieCnt even if fewer actors could be killed.
            int tempSoldierCount = soldierCountPerActor * dieCnt;
            if (noActorRestSoldierCountForSoldierDie > 0)
            {
                tempSoldierCount -= noActorRestSoldierCountForSoldierDie;
                noActorRestSoldierCountForSoldierDie = 0;
            }
            if (tempSoldierCount > ArmyGroup.SoldierCount)
            {
                tempSoldierCount = ArmyGroup.SoldierCount;
            }
            else if (tempSoldierCount < 0)
            {
                tempSoldierCount = 0;
            }
            BattleManager.RefreshArmy(!IsRightArmy, new IdWithPos((int)Soldier.Id, ArmyGroup.Pos), 0, tempSoldierCount);
        }
    }

    /// <summary>
    /// Kills one actor with a knock-back or fly-away effect depending on the attacker, uses up one
    /// waiting death and reports one actor's share of soldiers lost. Dead or respawning actors are
    /// ignored.
    /// </summary>
    public void SoldierActorRealDie(SoldierActor actor, SoldierActor attacker)
    {
        if (LuaInject.HasPatch("Troop", "SoldierActorRealDie"))
        {
            LuaInject.CallPatch("Troop", "SoldierActorRealDie", new object[] { this, actor, attacker });
        }
        else
        {

            if (actor.IsAlive() && !actor.IsRespawning())
            {
                if (attacker != null)
                {
                    attacker.Target = null;  //  陷入不知道打谁的情况
                    // Both flags are true for a hero attacker with its own avatar or weapon type
                    // "2". For soldier attackers only the warrior flag can be true, when their
                    // troop's army type counts as warrior.
                    bool isHero = attacker.IsHero ? (attacker.hasSelfAvatar || (attacker.MyTroop.HeroAnimWeaponType == "2")) : false;
                    bool isWarrior = attacker.IsHero ? (attacker.hasSelfAvatar || (attacker.MyTroop.HeroAnimWeaponType == "2")) : attacker.MyTroop.IsWarriorSoldier();
                    Vector3 dir = actor.PosInBattleField - attacker.PosInBattleField;

                    // These starting values are only kept by the knock-back branch. The fly
                    // branches pick their own distance and speed.
                    float flyAtSpeed = isHero ? BeltaVel.Tool.RandomTool.Float(0.2f, 0.3f) : BeltaVel.Tool.RandomTool.Float(0.12f, 0.15f);
                    float distance = isHero ? BeltaVel.Tool.RandomTool.IntRange(500, 900) : BeltaVel.Tool.RandomTool.IntRange(200, 600);
                    if (!actor.IsHero)
                    {
                        // A heavy hero hit sends a soldier flying about 70% of the time, and a
                        // warrior hit about 50%. Otherwise the soldier is knocked back. Hero
                        // victims just die.
                        if (isHero && BeltaVel.Tool.RandomTool.IntRange(0, 100) < 70)
                        {
                            distance = BeltaVel.Tool.RandomTool.IntRange(550, 650);
                            // Speed grows with distance. Example: 600 gives 600/650 ≈ 0.92 and a
                            // destination time of 600 × 1.5 = 900. The warrior branch scales by
                            // 550 and 0.85, so 500 gives about 0.77.
                            flyAtSpeed = (distance / 650f) * 1f;
                            float destinationTime = distance * Exit_Time_Alpha_Start;
                            actor.ChangeState(SoldierActor.State.HitFlyDead);
                            actor.SetHitFly(dir, flyAtSpeed, distance, destinationTime, BeltaVel.Tool.RandomTool.IntRange(50, 100));
                        }
                        else if (isWarrior && BeltaVel.Tool.RandomTool.IntRange(0, 100) < 50)
                        {
                            distance = BeltaVel.Tool.RandomTool.IntRange(450, 550);
                            flyAtSpeed = (distance / 550f) * 0.85f;
                            float destinationTime = distance * Exit_Time_Alpha_Start;
                            actor.ChangeState(SoldierActor.State.HitFlyDead);
                            actor.SetHitFly(dir, flyAtSpeed, distance, destinationTime, BeltaVel.Tool.RandomTool.IntRange(50, 100));
                        }
                        else
                        {
                            actor.ChangeState(SoldierActor.State.HitBackDead);
                            actor.SetHitBack(dir, flyAtSpeed, distance);
                        }
                    }
                    else
                    {
                        ActorDie(actor);
                    }
                }
                else
                {
                    ActorDie(actor);
                }
                // Runs for every real death, whatever the animation, so WaitingDieCount drops by
                // one per actor that really dies.
                WaitingDieCountReduce(1);

                // Example: 166 per actor with a carry of 50 from Back reports 116. The carry is
                // then cleared so it is subtracted only once.
                int tempSoldierCount = soldierCountPerActor;
                if (noActorRestSoldierCountForSoldierDie > 0)
                {
                    tempSoldierCount -= noActorRestSoldierCountForSoldierDie;
                    noActorRestSoldierCountForSoldierDie = 0;
                }
                if (tempSoldierCount > ArmyGroup.SoldierCount)
                {
                    tempSoldierCount = ArmyGroup.SoldierCount;
                }
                else if (tempSoldierCount < 0)
                {
                    tempSoldierCount = 0;
                }
                BattleManager.RefreshArmy(!IsRightArmy, new IdWithPos((int)Soldier.Id, ArmyGroup.Pos), 0, tempSoldierCount);
            }
        }
    }
    // full die dieCnt = int.MaxValue
    public void SoldierDie(int dieCnt, bool allSoldierDie = false, bool skipBattle = false, bool dieImmediately = false)
    {
        if (LuaInject.HasPatch("Troop", "SoldierDie"))
        {
            LuaInject.CallPatch("Troop", "SoldierDie", new object[] { this, dieCnt, allSoldierDie, skipBattle, dieImmediately });
        }
        else
        {

            // int.MaxValue kills every living, non-respawning actor at once, hero included, and
            // clears the queues. It does not report soldiers lost.
            if (dieCnt == int.MaxValue)
            {
                for (int i = 0; i < totalActors.Count; ++i)
                {
                    if (totalActors[i].IsAlive() && !totalActors[i].IsRespawning())
                    {
                        ActorDie(totalActors[i]);
                    }
                }
                readyForDieCount = 0;
                needDieCount = 0;
                hasDeadSoldierCount = 0;
            }
            else
            {
                // Tracks the count the group should have. A negative dieCnt (a respawn) raises it.
                soldierCountAfterFighting -= dieCnt;
                if (dieCnt > 0)
                {
                    restSoldierCount += dieCnt;
                    int actorDieCount = 0;
                    if (soldierCountPerActor > 0)
                    {
                        // Whole actors due. Example: 100 per actor, rest 0 and dieCnt 250 gives
                        // 250 / 100 = 2 actors, and 50 stays in rest below.
                        actorDieCount = (restSoldierCount + noActorRestSoldierCountForCreateActor) / soldierCountPerActor;
                    }

                    // Outside a fight the group's count follows at once. During a fight it is left
                    // alone until Fighting is set false.
                    if (!Fighting)
                    {
                        ArmyGroup.SoldierCount = soldierCountAfterFighting;
                    }

                    if (actorDieCount > 0 || allSoldierDie)
                    {
                        // Immediate deaths skip the queue and kill actors now, without fly-away
                        // effects.
                        if (dieImmediately)
                        {
                            SoldierActorRealDie(actorDieCount);
                            if (!Fighting)
                            {
                                ArmyGroup.SoldierCount = soldierCountAfterFighting;
                            }
                            int tempWillDieSoldierCount = actorDieCount * soldierCountPerActor;
                            // Takes the whole actors' soldiers out of rest, giving back the carry
                            // that the division added in. Example: rest 250, 2 actors at 100 and
                            // no carry gives rest 50.
                            restSoldierCount -= tempWillDieSoldierCount - noActorRestSoldierCountForCreateActor;
                            noActorRestSoldierCountForCreateActor = 0;
                        }
                        else
                        {
                            if (allSoldierDie)
                            {
                                // Queues every living soldier not already released and treats the
                                // full actor count as due. actorDieCount becomes only the newly
                                // queued amount, so rest is reduced by that.
                                int oldNeedDieCount = needDieCount;
                                needDieCount = AliveSoldierCount() - readyForDieCount;
                                totalNeedDieCount = actorFullCount;
                                actorDieCount = needDieCount - oldNeedDieCount;
                            }
                            else
                            {
                                totalNeedDieCount += actorDieCount;
                                needDieCount += actorDieCount;
                                // Holds back one actor once the running total reaches
                                // actorFullCount, so the last soldier only falls on an all-die
                                // order. Example: with 9 actors, totals of 8 then 2 queue 8 and 1.
                                if (totalNeedDieCount >= actorFullCount)
                                {
                                    totalNeedDieCount--;
                                    needDieCount--;
                                    actorDieCount--;
                                }
                            }
                            int tempWillDieSoldierCount = actorDieCount * soldierCountPerActor;
                            restSoldierCount -= tempWillDieSoldierCount - noActorRestSoldierCountForCreateActor;
                            noActorRestSoldierCountForCreateActor = 0;

                            // Skipping the battle kills all waiting actors, released or queued,
                            // right away.
                            if (skipBattle)
                            {
                                SoldierActorRealDie(WaitingDieCount);
                            }
                        }
                    }
                }
                else if (dieCnt < 0)
                {
                    // A negative count brings actors back in a coroutine that starts after a
                    // delay.
                    StartCoroutine(RespawnSoldierActor(dieCnt));
                }
            }
        }
    }

    /// <summary>
    /// After ACTOR_DIE_TIME, turns a negative soldier count into whole actors and revives enabled,
    /// dead soldiers at their home slots. Each revived actor is reported as a negative loss.
    /// </summary>
    public System.Collections.IEnumerator RespawnSoldierActor(int soldierRespawnCount)
    {
        if (LuaInject.HasPatch("Troop", "RespawnSoldierActor"))
        {
            object ret = LuaInject.CallPatch("Troop", "RespawnSoldierActor", new object[] { this, soldierRespawnCount });
            // The patch's result is yielded once and the C# body is not run.
            yield return ret;
            yield break;
        }
        yield return new WaitForSeconds(ACTOR_DIE_TIME);
        if (soldierCountPerActor > 0)
        {
            // C# division rounds toward zero. Example: 100 per actor and −250 gives actorDieCount
            // −2, and rest becomes −250 − (−200) = −50.
            restSoldierCount += soldierRespawnCount;
            int actorDieCount = 0;
            if (soldierCountPerActor > 0)
            {
                actorDieCount = (restSoldierCount + noActorRestSoldierCountForCreateActor) / soldierCountPerActor;
            }

            int tempWillDieSoldierCount = actorDieCount * soldierCountPerActor;
            restSoldierCount -= tempWillDieSoldierCount - noActorRestSoldierCountForCreateActor;
            noActorRestSoldierCountForCreateActor = 0;

            // actorDieCount is negative for the number of actors still to revive, and each revive
            // moves it one step toward 0.
            while (actorDieCount < 0)
            {
                int lastActorDieCount = actorDieCount;
                for (int i = 0; i < soldierActors.Count; ++i)
                {
                    if (soldierActors[i].IsEnable && !soldierActors[i].IsAlive())
                    {
                        soldierActors[i].ChangeState(SoldierActor.State.Respawn);
                        // The actor reappears at the troop centre plus its scaled origin offset,
                        // so it joins its formation slot where the troop is now.
                        soldierActors[i].SetCurrentPos(TroopCenterPos + soldierActors[i].ScaleOriginPos);
                        actorDieCount += 1;
                        BattleManager.RefreshArmy(!IsRightArmy, new IdWithPos((int)Soldier.Id, ArmyGroup.Pos), 0, -soldierCountPerActor);
                        soldierRespawnCount += soldierCountPerActor;
                        // Once enough actors are back, whatever respawn count is still negative is
                        // reported. Example: −250 at 100 per actor reports −100, −100, then the
                        // −50 left.
                        if (actorDieCount >= 0)
                        {
                            if (soldierRespawnCount < 0)
                            {
                                BattleManager.RefreshArmy(!IsRightArmy, new IdWithPos((int)Soldier.Id, ArmyGroup.Pos), 0, soldierRespawnCount);
                            }
                            break;
                        }
                    }
                }
                // A pass that revived nobody ends the loop, so a lack of dead, enabled soldiers
                // cannot keep the coroutine running. Otherwise it tries again next frame.
                if (lastActorDieCount == actorDieCount)
                {
                    break;
                }
                yield return null;
            }

            // Outside a fight the group's count is brought to the tracked value once the respawns
            // are done.
            if (!Fighting)
            {
                ArmyGroup.SoldierCount = soldierCountAfterFighting;
            }
        }
        yield return null;
    }

    /// <summary>
    /// Plain death used by bulk kills and attacker-less deaths. It only sets the state and does no
    /// counting.
    /// </summary>
    public void ActorDie(SoldierActor actor)
    {
        if (LuaInject.HasPatch("Troop", "ActorDie"))
        {
            LuaInject.CallPatch("Troop", "ActorDie", new object[] { this, actor });
        }
        else
        {

            actor.ChangeState(SoldierActor.State.Dead);
        }
    }

    public void SetHeroSoldier()
    {
        if (LuaInject.HasPatch("Troop", "SetHeroSoldier"))
        {
            LuaInject.CallPatch("Troop", "SetHeroSoldier", new object[] { this });
        }
        else
        {

        }
    }

    /// <summary>
    /// Once the timer passes 1.5 s, alpha falls by 0.6 per second. Example: from 1 it reaches 0
    /// about 1.67 s later, around 3.17 s in all.
    /// </summary>
    public void UpdateExitBattle()
    {
        if (LuaInject.HasPatch("Troop", "UpdateExitBattle"))
        {
            LuaInject.CallPatch("Troop", "UpdateExitBattle", new object[] { this });
        }
        else
        {

            if (exitAlpha > 0)
            {
                exitTimer += Time.deltaTime;

                if (exitTimer > Exit_Time_Alpha_Start)
                {
                    exitAlpha -= Exit_Alpha_Speed * Time.deltaTime;
                    if (exitAlpha < 0)
                    {
                        exitAlpha = 0;
                    }
                    SetTroopAlpha(exitAlpha);
                    // Runs once, at the frame alpha reaches 0, since the outer check stops further
                    // passes. Living actors are hidden and the troop's effects are returned.
                    if (exitAlpha <= 0)
                    {
                        for (int i = 0; i < totalActors.Count; ++i)
                        {
                            if (totalActors[i].IsAlive())
                            {
                                totalActors[i].gameObject.SetActive(false);
                            }
                        }
                        ClearVFXs();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only living actors change alpha. Dead ones keep whatever value they had.
    /// </summary>
    public void SetTroopAlpha(float alpha)
    {
        if (LuaInject.HasPatch("Troop", "SetTroopAlpha"))
        {
            LuaInject.CallPatch("Troop", "SetTroopAlpha", new object[] { this, alpha });
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                if (totalActors[i].IsAlive())
                {
                    totalActors[i].Anim.SkeletonAnimation.Skeleton.A = alpha;
                }
            }
        }
    }

    public void SetArmyAnim(bool isLeftArmy)
    {
        if (LuaInject.HasPatch("Troop", "SetArmyAnim"))
        {
            LuaInject.CallPatch("Troop", "SetArmyAnim", new object[] { this, isLeftArmy });
        }
        else
        {

            ((HeroActor)heros).InitHerosAnim(ArmyGroup);
            int soldierTransferId = Soldier.SoldierTransferId;
            foreach (SoldierActor soldierActor in SoldierActors)
            {
                // The skeleton data for this soldier type is set before Initialize(true), which
                // rebuilds the animation from it. Animation setup, skin and idle then follow on
                // the rebuilt skeleton.
                soldierActor.GetComponent<SkeletonAnimation>().skeletonDataAsset = BattleField.Instance.GetSoldierActorAnimData(soldierTransferId);
                soldierActor.GetComponent<SkeletonAnimation>().Initialize(true);
            }
            InitSoldiersAnim();
            // The left army gets "Blue" and the right army "Red".
            SetSoldiersSkin(isLeftArmy ? "Blue" : "Red");
            PlayAnim(ActorAnim.anim_name_idle);
        }
    }
    /// <summary>
    /// True for army types 1, 3 and 4. SoldierActorRealDie uses it to pick the warrior knock-away
    /// odds for soldier attackers.
    /// </summary>
    public bool IsWarriorSoldier()
    {
        if (LuaInject.HasPatch("Troop", "IsWarriorSoldier"))
        {
            object ret = LuaInject.CallPatch("Troop", "IsWarriorSoldier", new object[] { this });
            return Convert.ToBoolean(ret);
        }
        else
        {
            return Soldier.SoldierData.ArmyType == 1 || Soldier.SoldierData.ArmyType == 3 || Soldier.SoldierData.ArmyType == 4;
        }
    }
    public WeaponType heroAnimWeaponType = WeaponType.Spear;
    /// <summary>
    /// Maps army type 2 to "4", type 5 to "5" and everything else to "2". ApplyDie and
    /// SoldierActorRealDie treat "2" as a heavy hero attack.
    /// </summary>
    public string HeroAnimWeaponType
    {

        get
        {
            if (LuaInject.HasPatch("Troop", "HeroAnimWeaponType"))
            {
                object ret = LuaInject.CallPatch("Troop", "HeroAnimWeaponType", new object[] { this });
                return ret.ToString();
            }
            else
            {

                string animWeaponType = string.Empty;
                if (Soldier.SoldierData.ArmyType == 2)
                {
                    animWeaponType = "4";
                }
                else if (Soldier.SoldierData.ArmyType == 5)
                {
                    animWeaponType = "5";
                }
                else
                {
                    animWeaponType = "2";
                }

                return animWeaponType;
            }
        }
    }

    /// <summary>
    /// Removes both hero-dead handlers from every hero in the group and returns all effects. It
    /// needs the group set by Reset(ArmyGroup).
    /// </summary>
    public void Clear()
    {
        if (LuaInject.HasPatch("Troop", "Clear"))
        {
            LuaInject.CallPatch("Troop", "Clear", new object[] { this });
        }
        else
        {

            for (int i = 0; i < mArmyGroup.Heros.Count; ++i)
            {
                mArmyGroup.Heros[i].Event_Hero_Dead -= ((HeroActor)heros).EventHeroDead;
                mArmyGroup.Heros[i].Event_Hero_Dead -= OnHeroHPIsZero;
            }
            ClearVFXs();
        }
    }

    /// <summary>
    /// At most one live effect object per VFXID, returned to VFXManager when it is replaced,
    /// removed or cleared.
    /// </summary>
    [HideInInspector]
    public Dictionary<VFXID, GameObject> vfxs = new Dictionary<VFXID, GameObject>();
    /// <summary>
    /// Returns any existing instance with the same id before playing a new one at the troop
    /// position, flipped for the right side. A null result is not stored.
    /// </summary>
    public void AddVFX(VFXID vfxId, bool leftSide)
    {
        if (LuaInject.HasPatch("Troop", "AddVFX"))
        {
            LuaInject.CallPatch("Troop", "AddVFX", new object[] { this, vfxId, leftSide });
        }
        else
        {

            if (vfxs.ContainsKey(vfxId))
            {
                VFXManager.Instance.CollectVFXInstance(vfxId, vfxs[vfxId]);
                vfxs.Remove(vfxId);
            }
            GameObject go = VFXManager.Instance.PlayVFX(vfxId, BasePos, !leftSide, 1, 1);
            if (go != null)
                vfxs.Add(vfxId, go);
        }
    }
    public void RemoveVFX(VFXID vfxId)
    {
        if (LuaInject.HasPatch("Troop", "RemoveVFX"))
        {
            LuaInject.CallPatch("Troop", "RemoveVFX", new object[] { this, vfxId });
        }
        else
        {

            if (vfxs.ContainsKey(vfxId))
            {
                VFXManager.Instance.CollectVFXInstance(vfxId, vfxs[vfxId]);
                vfxs.Remove(vfxId);
            }
        }
    }
    public void ClearVFXs()
    {
        if (LuaInject.HasPatch("Troop", "ClearVFXs"))
        {
            LuaInject.CallPatch("Troop", "ClearVFXs", new object[] { this });
        }
        else
        {

            foreach (KeyValuePair<VFXID, GameObject> item in vfxs)
            {
                VFXManager.Instance.CollectVFXInstance(item.Key, item.Value);
            }
            // The dictionary is emptied after the loop, since removing entries while iterating
            // would break the enumeration.
            vfxs.Clear();
        }
    }
    /// <summary>
    /// Moves each effect to the troop centre every frame. Update computes the centre first.
    /// </summary>
    public void UpdateVFX()
    {
        if (LuaInject.HasPatch("Troop", "UpdateVFX"))
        {
            LuaInject.CallPatch("Troop", "UpdateVFX", new object[] { this });
        }
        else
        {

            if (vfxs.Count > 0)
            {
                foreach (KeyValuePair<VFXID, GameObject> item in vfxs)
                {
                    item.Value.transform.localPosition = TroopCenterPos;
                }
            }
        }
    }

    public void ClearSkillObj()
    {
        if (LuaInject.HasPatch("Troop", "ClearSkillObj"))
        {
            LuaInject.CallPatch("Troop", "ClearSkillObj", new object[] { this });
        }
        else
        {

            skillComponentSet.Clear();
        }
    }

    /// <summary>
    /// Registers the skill display for one hero on this troop's skill set.
    /// </summary>
    public SkillInfo AddSkillInfo(int heroId, string skillName, bool isLeft)
    {
        if (LuaInject.HasPatch("Troop", "AddSkillInfo"))
        {
            object ret = LuaInject.CallPatch("Troop", "AddSkillInfo", new object[] { this, heroId, skillName, isLeft });
            return (SkillInfo)ret;
        }
        else
        {

            return SkillShowManager.AddSkillInfo(heroId, skillName, skillComponentSet, isLeft);
        }
    }

    /// <summary>
    /// Gives every actor and the skill display the same local rotation, so they all face the given
    /// orientation.
    /// </summary>
    public void KeepBillBoard(Quaternion quaternion)
    {
        if (LuaInject.HasPatch("Troop", "KeepBillBoard"))
        {
            LuaInject.CallPatch("Troop", "KeepBillBoard", new object[] { this, quaternion });
        }
        else
        {

            for (int i = 0; i < totalActors.Count; ++i)
            {
                totalActors[i].transform.localRotation = quaternion;
            }
            skillComponentSet.transform.localRotation = quaternion;
        }
    }
}
