/*
 * Moves groups of heroes between storages such as buildings, army groups and family teams.
 * DispatchGroup takes each target storage with its desired hero list and sorts every hero that
 * arrives or changes slot through DiapatchPossibility into dispatchable, needing to be freed from
 * its current storage first, or undispatchable. It builds a working copy of the targets without
 * the undispatchable heroes and a map of source storages with the freed heroes taken out, then,
 * after an optional confirmation dialog, hands both to DispatchGroupProcess. That method runs one
 * DispatchTaskChain twice, first to rewrite the source storages and then the targets that changed,
 * and passes the heroes each pass reports as failed to finishCallback. All methods but
 * HasSlotChanged defer to a LuaInject patch when one is registered.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/*
敌方之前在做的需求就很烂，导威和驻守混，铁矿和普通矿混，这里更烂。
任务队列要想法把玩家的设定需求弄到后台，再做真正的移动，那样不太可控，还得尽量考虑逆转，更难查错。
开先河，唯一一个任务队列，原意是为了减轻硬代码的担心，结果发现写的东西一点也不比硬代码好懂，难说哪个好，别学。
*/
public class HeroDispatch
{
    /// <summary>
    /// Builds an empty target-to-desired-heroes map of the shape DispatchGroup takes.
    /// </summary>
    public static Dictionary<IHeroStorage, List<Hero>> CreateDictionary()
    {
        if (LuaInject.HasPatch("HeroDispatch", "CreateDictionary")) {
            object lua_ret__ = LuaInject.CallPatch("HeroDispatch", "CreateDictionary", new object[] {  });
            return (Dictionary<IHeroStorage, List<Hero>> )lua_ret__;
        }

        return new Dictionary<IHeroStorage, List<Hero>>();
    }//key:target, value:needCheck

    public static List<Hero> CreateHeroList()
    {
        if (LuaInject.HasPatch("HeroDispatch", "CreateHeroList")) {
            object lua_ret__ = LuaInject.CallPatch("HeroDispatch", "CreateHeroList", new object[] {  });
            return (List<Hero> )lua_ret__;
        }

        return new List<Hero>();
    }

    public class DispatchInfo
    {
        public IHeroStorage targetStorage;
        public List<Hero> heroList;
        public List<int> posList;
    }

    public static void DispatchGroup(Dictionary<IHeroStorage, List<Hero>> heroStorageToHeroDict, Action<List<Hero>, List<Hero>> finishCallback, bool isKingMatch = false)
    {
        if (LuaInject.HasPatch("HeroDispatch", "DispatchGroup")) {
            object lua_ret__ = LuaInject.CallPatch("HeroDispatch", "DispatchGroup", new object[] { heroStorageToHeroDict, finishCallback });
            return;
        }

        List<Hero> heroUndispatchableList = new List<Hero>();
        List<Hero> heroPosNeedFreeSetList = new List<Hero>();
        

        // Working copy of each target list, so heroes dropped as undispatchable are removed here
        // and never from the caller's lists.
        Dictionary<IHeroStorage, List<Hero>> tHeroStorageToHeroDict = new Dictionary<IHeroStorage, List<Hero>>();
        // Source storages that must lose heroes before the targets are written, each mapped to a
        // copy of its current heroes minus the ones being freed.
        Dictionary<IHeroStorage, List<Hero>> tAfterFreeSetHeroStorageToHeroDict = new Dictionary<IHeroStorage, List<Hero>>();

        foreach (var item in heroStorageToHeroDict)
        {
            List<Hero> tHeroList = new List<Hero>();
            tHeroList.AddRange(item.Value);
            tHeroStorageToHeroDict.Add(item.Key, tHeroList);
        }
        
        //计算 1逆序导致的溢出 2取消放逐
        Dictionary<Hero, bool> spareHeroDict = new Dictionary<Hero, bool>();
        if (heroStorageToHeroDict != null)
        {
            foreach (var item in heroStorageToHeroDict)
            {
                IList<Hero> oldList = item.Key.Heros;
                List<Hero> newList = item.Value;
                spareHeroDict.Clear();

                for (int i = 0; i < oldList.Count; ++i) spareHeroDict.Add(oldList[i], true);
                 
                for (int i = 0; i < newList.Count; i++)
                {
                    if (spareHeroDict.ContainsKey(newList[i]))
                    {
                        // A hero already in this storage counts as staying when its slot is
                        // unchanged or it has no valid pending slot, and gets no further check.
                        if (newList[i].SlotIndex == newList[i].TempSlotIndex || newList[i].TempSlotIndexValid == false)
                        {
                            //如果位置不变，则剔除掉
                            spareHeroDict.Remove(newList[i]);
                            continue;
                        }
                    }
                    UndispatchableCode undispatchableCode = UndispatchableCode.none;

                    // Every other hero, whether new to the storage or moving slot within it, is
                    // checked against its current storage.
                    HerpDispatchPossibility possibility = DiapatchPossibility(newList[i], item.Key, out undispatchableCode);
                    if (possibility == HerpDispatchPossibility.dispatchable)
                    {
                    }
                    
                    else if (possibility == HerpDispatchPossibility.needSetFree)
                    {
                        // The hero must first be taken out of its current storage, which the first
                        // chain pass rewrites without it.
                        heroPosNeedFreeSetList.Add(newList[i]);
                    }
                    else
                    {
                        // Dropped from the working target copy and named in the confirmation
                        // dialog; item.Value[i] is the same hero as newList[i].
                        heroUndispatchableList.Add(item.Value[i]);
                        tHeroStorageToHeroDict[item.Key].Remove(item.Value[i]);
                    }
                }

                //再安排放逐的
                foreach (var item2 in spareHeroDict)
                {
                    // A leftover hero is queued to be freed only when its current storage is not
                    // itself a target, since each target is rewritten with its own desired list in
                    // the second pass.
                    if (item2.Key.IHeroStorage != null && tHeroStorageToHeroDict.ContainsKey(item2.Key.IHeroStorage))
                    {
                    }
                    else
                    {
                        heroPosNeedFreeSetList.Add(item2.Key);
                    }
                }
            }
        }

        // Example: building B holds A, C and D and A needs freeing, so B maps to the copy [C, D];
        // a hero queued twice is removed once per listing, and heroes with no storage add nothing.
        for (int i = 0; i < heroPosNeedFreeSetList.Count; i++)
        {
            if (heroPosNeedFreeSetList[i].IHeroStorage != null)
            {
                if (tAfterFreeSetHeroStorageToHeroDict.ContainsKey(heroPosNeedFreeSetList[i].IHeroStorage) == false)
                {
                    List<Hero> tHeroList = new List<Hero>();
                    tHeroList.AddRange(heroPosNeedFreeSetList[i].IHeroStorage.Heros);
                    tAfterFreeSetHeroStorageToHeroDict.Add(heroPosNeedFreeSetList[i].IHeroStorage, tHeroList);
                }

                tAfterFreeSetHeroStorageToHeroDict[heroPosNeedFreeSetList[i].IHeroStorage].Remove(heroPosNeedFreeSetList[i]);
            }
        }

        //遍历 任务下发
        List<Hero> heroFailInFreeSetList = new List<Hero>();
        List<Hero> heroFailInDispatchList = new List<Hero>();
        if (heroStorageToHeroDict != null)
        {
            // When any hero cannot be placed the player confirms first, shown their names; if the
            // dialog reports false nothing runs and finishCallback is never called.
            if (heroUndispatchableList.Count > 0)
            {
                UISystem.ShowDialog(string.Format(LocalizationTool.GetText("confirm_dispatch_group_"),GetHeroNames(heroUndispatchableList)), null, ConfirmStyle.YesNo, XiaoChanStyle.auto, (flag) => 
                {
                    if (flag)
                    {
                        DispatchGroupProcess(tHeroStorageToHeroDict, tAfterFreeSetHeroStorageToHeroDict, heroFailInFreeSetList, heroFailInDispatchList, finishCallback);
                    }
                });
            }
            else
            {
                DispatchGroupProcess(tHeroStorageToHeroDict, tAfterFreeSetHeroStorageToHeroDict, heroFailInFreeSetList, heroFailInDispatchList, finishCallback);
            }
        }
    }


    public static void DispatchGroupProcess(
    Dictionary<IHeroStorage, List<Hero>> pHeroStorageToHeroDict,
    Dictionary<IHeroStorage, List<Hero>> pAfterFreeSetHeroStorageToHeroDict,
    List<Hero> heroFailInFreeSetList, List<Hero> heroFailInDispatchList, 
    Action<List<Hero>, List<Hero>> finishCallback)
    {
        if (LuaInject.HasPatch("HeroDispatch", "DispatchGroupProcess")) {
            object lua_ret__ = LuaInject.CallPatch("HeroDispatch", "DispatchGroupProcess", new object[] { pHeroStorageToHeroDict, pAfterFreeSetHeroStorageToHeroDict, heroFailInFreeSetList, heroFailInDispatchList, finishCallback });
            return;
        }



        // One chain serves both passes; ClearAndReset empties it before each pass is built.
        DispatchTaskChain taskChain = new DispatchTaskChain();
        taskChain.ClearAndReset();
        if (pAfterFreeSetHeroStorageToHeroDict != null)
        {
            // All prepared attack-city storages are gathered here and sent as one task after the
            // loop, keyed by SoldierId; each other listed storage type gets a task of its own, and
            // types with no case get none.
            Dictionary<SoldierId, List<Hero>> heroArmyDict = new Dictionary<SoldierId, List<Hero>>();
            foreach (var item in pAfterFreeSetHeroStorageToHeroDict)
            {
                switch (item.Key.HeroStorageType)
                {
                    case HeroStorageType.building:
                        taskChain.AddDispatchTask(new SingleBuildingDisptachTask((BuildingId)item.Key.Id, item.Value));
                        break;
                    case HeroStorageType.invadeSoldier:
                        taskChain.AddDispatchTask(new SingleInvadeSoldierDispatchTask((SoldierId)item.Key.Id, item.Value));
                        break;
                    case HeroStorageType.armyGroup:

                        // The as cast assumes every armyGroup storage is an ArmyGroup; legion
                        // index 11 goes to KingEnrollDespatchTask and all others to
                        // ArmyGroupDispatchTask.
                        ArmyGroup armygroup = item.Key as ArmyGroup;
                        if (armygroup.Legion.LegionIndex != 11)
                        {
                            taskChain.AddDispatchTask(new ArmyGroupDispatchTask(armygroup, item.Value));
                        }
                        else
                        {
                            Debug.Log("................armygroup dispatch 11 ");
                            taskChain.AddDispatchTask(new KingEnrollDespatchTask(armygroup, item.Value));
                        }
                        break;
                    case HeroStorageType.familyTeam:
                        taskChain.AddDispatchTask(new SingleFamilyTeamDispatchTask(item.Value));
                        break;
                    case HeroStorageType.attackCityPreparedSoldier:
                        {
                            // The hero list is copied, so the task holds its own list rather than
                            // the map's.
                            List<Hero> heroList = new List<Hero>();
                            for (int i = 0; i < item.Value.Count; i++)
                            {
                                heroList.Add(item.Value[i]);
                            }
                            heroArmyDict.Add((SoldierId)item.Key.Id, heroList);
                            break;
                        }
                }
            }
            
            if (heroArmyDict.Count > 0)
            {
                taskChain.AddDispatchTask(new SingleAttackCitySoldierDispatchTask(heroArmyDict));
            }
        }

        
        // Runs once the first chain reports back with the heroes it could not free.
        taskChain.Run((herolist) => {
            if (herolist != null && herolist.Count > 0)
            {
                //dispatchList 尝试无法派遣时.
                heroFailInFreeSetList.AddRange(herolist);
                // Each failed hero is taken off the desired list of its current storage when that
                // storage is also a target, before the target pass is built.
                for (int i = 0; i < herolist.Count; i++)
                    if (herolist[i].IHeroStorage != null && pHeroStorageToHeroDict.ContainsKey(herolist[i].IHeroStorage))
                        pHeroStorageToHeroDict[herolist[i].IHeroStorage].Remove(herolist[i]);
            }

            taskChain.ClearAndReset();
            if (pHeroStorageToHeroDict != null)
            {
                Dictionary<SoldierId, List<Hero>> heroArmyDict = new Dictionary<SoldierId, List<Hero>>();
                foreach (var item in pHeroStorageToHeroDict)
                {
                    // A target is written only when its desired heroes differ as a set from its
                    // current ones or some hero has a valid pending slot that differs from its
                    // slot; a building with the same heroes in the same slots gets no task.
                    if (IsHeroListSame(item.Key.Heros, item.Value) == false || HasSlotChanged(item.Value))
                    {
                        switch (item.Key.HeroStorageType)
                        {
                            case HeroStorageType.building:
                                taskChain.AddDispatchTask(new SingleBuildingDisptachTask((BuildingId)item.Key.Id, item.Value));
                                break;
                            case HeroStorageType.invadeSoldier:
                                // Invade-soldier targets get no task in this pass, though source
                                // storages of that type do in the first.
                                break;
                            case HeroStorageType.armyGroup:
                                ArmyGroup armygroup = item.Key as ArmyGroup;
                                if (armygroup.Legion.LegionIndex != 11)
                                {
                                  taskChain.AddDispatchTask(new ArmyGroupDispatchTask(armygroup, item.Value));
                                }
                                else
                                {
                                    taskChain.AddDispatchTask(new KingEnrollDespatchTask(armygroup, item.Value));
                                }
                                break;
                            case HeroStorageType.familyTeam:
                                taskChain.AddDispatchTask(new SingleFamilyTeamDispatchTask(item.Value));
                                break;
                            case HeroStorageType.attackCityPreparedSoldier:
                                {
                                    List<Hero> heroList = new List<Hero>();
                                    for (int i = 0; i < item.Value.Count; i++)
                                    {
                                        heroList.Add(item.Value[i]);
                                    }
                                    heroArmyDict.Add((SoldierId)item.Key.Id, heroList);
                                    break;
                                }
                        }
                    }
                }

                if (heroArmyDict.Count > 0)
                {
                    taskChain.AddDispatchTask(new SingleAttackCitySoldierDispatchTask(heroArmyDict));
                }
            }

            // finishCallback receives the first-pass failures and the second-pass failures as two
            // separate lists.
            taskChain.Run((herolist2) => {
                if (herolist2 != null && herolist2.Count > 0)
                {
                    //dispatchList 尝试无法派遣时.
                    heroFailInDispatchList.AddRange(herolist2);
                }

                if (finishCallback != null)
                {
                    finishCallback(heroFailInFreeSetList, heroFailInDispatchList);
                }
            });



        });
    }

    /// <summary>
    /// Scratch set reused by IsHeroListSame and cleared at the start of each comparison, so two
    /// comparisons must not overlap.
    /// </summary>
    public static Dictionary<Hero, bool> comparedHeroDict = new Dictionary<Hero, bool>();
    /// <summary>
    /// Decides from the hero's current storage whether it can go to newStorage directly, must first
    /// be freed, or cannot move, with the reason written to undispatchableCode.
    /// </summary>
    public static HerpDispatchPossibility DiapatchPossibility(Hero hero, IHeroStorage newStorage, out UndispatchableCode undispatchableCode)
    {
        if (LuaInject.HasPatch("HeroDispatch", "DiapatchPossibility")) {
            object lua_ret__ = LuaInject.CallPatch("HeroDispatch", "DiapatchPossibility", new object[] { hero, newStorage });
            // The patch result is read as a table: item 1 is the result and item 4 the code; items
            // 2 and 3 only overwrite the local parameters.
            LuaInterface.LuaTable ret_ = lua_ret__ as LuaInterface.LuaTable;
            hero = (Hero)ret_[2];
            newStorage = (IHeroStorage)ret_[3];
            undispatchableCode = (UndispatchableCode)ret_[4];
            return (HerpDispatchPossibility)ret_[1];
            
        }

        undispatchableCode = UndispatchableCode.none;
        if (hero == null)
        {
            undispatchableCode = UndispatchableCode.noHero;
            return HerpDispatchPossibility.undispatchable;
        }

        //首先是训练所特殊可调。
        if (newStorage != null && (newStorage.HeroStorageType == HeroStorageType.heroGroup || newStorage.HeroStorageType == HeroStorageType.training))
        {
            // A hero-group or training target is always dispatchable, whatever storage the hero is
            // in now.
            return HerpDispatchPossibility.dispatchable;
        }



        IHeroStorage oldStorage = hero.IHeroStorage;
        if (oldStorage == null)
        {
            // A hero with no current storage can go anywhere directly.
            return HerpDispatchPossibility.dispatchable;
        }

        // Rules by current storage: a hero in a building going to an army group needs freeing,
        // while another building or an invade-soldier target is direct; a hero on a dispatched
        // attack-city soldier never moves; a null newStorage counts as direct for prepared
        // attack-city, building and invade-soldier sources.
        switch (oldStorage.HeroStorageType)
        {
            case HeroStorageType.attackCityDispatchedSoldier:
                undispatchableCode = UndispatchableCode.heroInAttackCity;
                return HerpDispatchPossibility.undispatchable;
            case HeroStorageType.attackCityPreparedSoldier:
                if (newStorage == null || newStorage.HeroStorageType == HeroStorageType.attackCityPreparedSoldier)
                    return HerpDispatchPossibility.dispatchable; else return HerpDispatchPossibility.needSetFree;
            case HeroStorageType.building:
                if (newStorage == null || newStorage.HeroStorageType == HeroStorageType.building || newStorage.HeroStorageType == HeroStorageType.invadeSoldier)
                    return HerpDispatchPossibility.dispatchable; else return HerpDispatchPossibility.needSetFree;
            case HeroStorageType.familyTeam:
                // Only an idle family-team hero can be freed; process, finished or any other state
                // blocks the move with a matching code.
                if (hero.State == HeroState.FamilyTeamIdle) return HerpDispatchPossibility.needSetFree;
                else
                {
                    if (hero.State == HeroState.FamilyTeamProcess)
                        undispatchableCode = UndispatchableCode.heroInFamilyTeamProcess;
                    else if (hero.State == HeroState.FamilyTeamFinished)
                        undispatchableCode = UndispatchableCode.heroInFamilyTeamFinished;
                    else
                        undispatchableCode = UndispatchableCode.unknown;
                    return HerpDispatchPossibility.undispatchable;
                }
            case HeroStorageType.invadeSoldier:
                if (newStorage == null || newStorage.HeroStorageType == HeroStorageType.building || newStorage.HeroStorageType == HeroStorageType.invadeSoldier)
                    return HerpDispatchPossibility.dispatchable; else return HerpDispatchPossibility.needSetFree;
            case HeroStorageType.training:
                return HerpDispatchPossibility.dispatchable;
            case HeroStorageType.armyGroup:
                ArmyGroup armyGroup = oldStorage as ArmyGroup;
                // An army-group hero can be freed when its group is dispatchable or sits at Pos 0;
                // otherwise it stays locked in a dispatched legion.
                if (armyGroup.Dispatchable || armyGroup.Pos == 0)//优先位处即时
                {
                    return HerpDispatchPossibility.needSetFree;
                }
                else
                {
                    undispatchableCode = UndispatchableCode.heroInDispatchedLegion;
                    return HerpDispatchPossibility.undispatchable;
                }
        }
        // Current storage types with no case above, such as heroGroup, end as undispatchable with
        // code unknown.
        undispatchableCode = UndispatchableCode.unknown;
        return HerpDispatchPossibility.undispatchable;
    }

    /// <summary>
    /// Compares as sets, ignoring order: equal counts and every item of list2 found in list1.
    /// Duplicates are not tallied, so [A, A, B] and [A, B, B] compare equal; two nulls or two empty
    /// lists are equal.
    /// </summary>
    public static bool IsHeroListSame(IList<Hero> list1, IList<Hero> list2)
    {
        if (LuaInject.HasPatch("HeroDispatch", "IsHeroListSame")) {
            object lua_ret__ = LuaInject.CallPatch("HeroDispatch", "IsHeroListSame", new object[] { list1, list2 });
            return Convert.ToBoolean(lua_ret__);
        }

        if (list1 == null && list2 == null) return true;
        if (list1 == null || list2 == null) return false;
        if (list1.Count != list2.Count) return false;
        if (list1.Count == 0) return true;
        comparedHeroDict.Clear();
        for (int i = 0; i < list1.Count; i++)
        {
            if(!comparedHeroDict.ContainsKey(list1[i]))
                comparedHeroDict.Add(list1[i], true);
        }
        for (int i = 0; i < list2.Count; i++)
        {
            if (!comparedHeroDict.ContainsKey(list2[i])) return false;
        }
        return true;
    }

    /// <summary>
    /// True when any hero has a valid pending slot that differs from its current slot; heroes
    /// without a valid pending slot are ignored.
    /// </summary>
    private static bool HasSlotChanged(List<Hero> heroList)
    {
        for (int i = 0; i < heroList.Count; i++)
        {
            if (heroList[i].TempSlotIndexValid && heroList[i].SlotIndex != heroList[i].TempSlotIndex) return true;
        }
        return false;
    }

    /// <summary>
    /// Joins names with the ideographic comma, e.g. three heroes give A、B、C; a null or empty list
    /// gives an empty string.
    /// </summary>
    public static string GetHeroNames(List<Hero> heroList)
    {
        if (LuaInject.HasPatch("HeroDispatch", "GetHeroNames")) {
            object lua_ret__ = LuaInject.CallPatch("HeroDispatch", "GetHeroNames", new object[] { heroList });
            return lua_ret__.ToString();
        }

        if (heroList != null && heroList.Count > 0)
        {
            string heroNames = heroList[0].NameText;
            for (int i = 1; i < heroList.Count; i++)
            {
                heroNames += ("、"); heroNames += heroList[i].NameText;
            }
            return heroNames;
        }
        return string.Empty;
    }
}
