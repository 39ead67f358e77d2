/*
 * Implements IHeroStorage as a storage that holds at most one hero. AddHero, RemoveHero and
 * SetHerosToList keep each hero's IHeroStorage link and State consistent with membership: a
 * joining hero is first removed from whatever storage held it, then linked here and marked
 * FamilyTeamIdle, and a leaving hero is unlinked and set back to Free. Event_Hero_Changed is
 * raised after each change. Every mutating method, and Sort, defers to a LuaInject patch when one
 * exists.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class FamilyTeamStorage : IHeroStorage {

    /// <summary>
    /// Receives the added or removed hero, or for SetHerosToList the last hero of the new list, or
    /// null when the list ends empty.
    /// </summary>
    public System.Action<Hero> Event_Hero_Changed;
    public List<Hero> mHeroList;

    public FamilyTeamStorage() {
        if (LuaInject.HasPatch("FamilyTeamStorage", "FamilyTeamStorage")) {
            object obj = LuaInject.CallPatch("FamilyTeamStorage", "FamilyTeamStorage", this);
            return;

        }
        mHeroList = new List<Hero>();
    }

    //mHeroList[0]为队长，也是唯一一个可战斗英雄
    public Hero CurrentHero {
        get {
            if (mHeroList.Count > 0) {
                return mHeroList[0];
            }
            return null;
        }
    }

    public int MaxHeroCount {
        get {
            return 1;
        }
    }

    public IList<Hero> Heros {
        get {
            // A read-only view over mHeroList: callers cannot add through it, but it reflects
            // later changes.
            return mHeroList.AsReadOnly();
        }
    }

    public HeroStorageType HeroStorageType {
        get {
            return HeroStorageType.familyTeam;
        }
    }

    public int Id {
        get {
            return 0;
        }
    }

    public void AddHero(Hero whichHero) {
        if (LuaInject.HasPatch("FamilyTeamStorage", "AddHero")) {
            object obj = LuaInject.CallPatch("FamilyTeamStorage", "AddHero", this, whichHero);
            return;

        }

        // A second hero is rejected with a warning rather than replacing the first; replacement
        // goes through SetHerosToList.
        if (mHeroList.Count < MaxHeroCount && whichHero != null) {
            //先从其他仓库中移除，完成交换操作
            if (whichHero.IHeroStorage != null) {
                whichHero.IHeroStorage.RemoveHero(whichHero);
                whichHero.IHeroStorage = null;
            }

            mHeroList.Add(whichHero);
            whichHero.IHeroStorage = this;

            //英雄状态切换
            whichHero.State = HeroState.FamilyTeamIdle;

            if (Event_Hero_Changed != null) {
                Event_Hero_Changed(whichHero);
            }
        } else {
            Debug.LogWarning("FamilyTeamStorage.AddHero : already reach the max count of mHeroList");
        }
    }

    public void RemoveHero(Hero whichHero) {
        if (LuaInject.HasPatch("FamilyTeamStorage", "RemoveHero")) {
            object obj = LuaInject.CallPatch("FamilyTeamStorage", "RemoveHero", this, whichHero);
            return;

        }

        // Heroes not held here are ignored, so no state change or event happens for them.
        if (mHeroList.Contains(whichHero)) {
            mHeroList.Remove(whichHero);
            whichHero.IHeroStorage = null;

            //英雄状态切换
            whichHero.State = HeroState.Free;

            if (Event_Hero_Changed != null) {
                Event_Hero_Changed(whichHero);
            }
        }
    }

    public void SetHerosToList(List<Hero> whichList) {
        if (LuaInject.HasPatch("FamilyTeamStorage", "SetHerosToList")) {
            object obj = LuaInject.CallPatch("FamilyTeamStorage", "SetHerosToList", this, whichList);
            return;

        }

        if (whichList.Count > MaxHeroCount) {
            Debug.LogWarning("FamilyTeamStorage.SetHerosToList : mHeroList hasn't enough space to cache, so stopped");
            return;
        }
        // Snapshots of the outgoing and incoming heroes, kept so their states can be set after all
        // links are rewired.
        List<Hero> previousHeroList = new List<Hero>();
        previousHeroList.AddRange(mHeroList);
        List<Hero> swapHeroList = new List<Hero>();
        if (whichList != null) {
            swapHeroList.AddRange(whichList);
        }



        // Outgoing links are cleared before the loop below, so a hero present in both lists is not
        // passed to this storage's own RemoveHero.
        foreach (Hero hero in mHeroList) {
            if (hero.IHeroStorage != null) {
                hero.IHeroStorage = null;
            }
        }
        mHeroList.Clear();


        //设置列表
        foreach (Hero hero in whichList) {
            if (hero.IHeroStorage != null) {
                //先从其他仓库中移除，完成交换操作
                hero.IHeroStorage.RemoveHero(hero);

                hero.IHeroStorage = null;
            }
            mHeroList.Add(hero);
            hero.IHeroStorage = this;
        }

        //设置英雄状态（需在英雄状态设置前操作IHeroStorage，IHeroStorage发送消息的筛选需用到英雄状态）
        for (int i = 0; i < previousHeroList.Count; i++) {
            previousHeroList[i].State = HeroState.Free;
        }
        for (int i = 0; i < swapHeroList.Count; i++) {
            swapHeroList[i].State = HeroState.FamilyTeamIdle;
        }
        previousHeroList.Clear();
        swapHeroList.Clear();
        previousHeroList = null;
        swapHeroList = null;
        // One event for the whole swap; with MaxHeroCount at 1 the last hero is the only one.
        if (Event_Hero_Changed != null) {
            if (mHeroList.Count > 0) {
                Event_Hero_Changed(mHeroList[mHeroList.Count - 1]);
            } else {
                Event_Hero_Changed(null);
            }
        }
    }

    public int Sort(Hero a, Hero b) {
        if (LuaInject.HasPatch("FamilyTeamStorage", "Sort")) {
            object obj = LuaInject.CallPatch("FamilyTeamStorage", "Sort", this, a, b);
            return System.Convert.ToInt32(obj);

        }

        // Every pair compares equal unless a patch supplies an ordering.
        return 0;
    }
}
