/*
 * Keeps one soldier type, its troop count and a sorted list of heroes whose size is capped by the
 * soldier's HeroMaxCount, and derives totals from them: hero impact is the sum of FinalLeadership,
 * max soldier count is the sum of LeadingSoldierCount, and fighting power comes from
 * CalculateFightingPower. Setting Soldier subscribes the Renew methods to Event_Heros_Changed and
 * to soldier level and count changes, so AddHero, RemoveHero, RemoveAllHeroes and SetHerosToList
 * trigger recomputation by raising that event. HeroChangeHandlerForFightingPower then subscribes
 * to each current hero's level and property events. As an IHeroStorage it takes a hero away from
 * its previous storage and sets the hero's IHeroStorage, SlotIndex and State. Most methods and
 * setters first check LuaInject for a patch under "ArmyGroup" and the member name and skip their
 * own body when one exists.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class ArmyGroup : IHeroStorage
{
    /// <summary>
    /// Carries the hero that joined or left, or after SetHerosToList the last hero of the sorted
    /// list or null. The Soldier setter subscribes the Renew handlers to it.
    /// </summary>
    public Action<Hero> Event_Heros_Changed;

    public Action Event_HeroImpact_Changed;

    public Action Event_FightingPower_Changed;

    public Action Event_MaxSoldierCount_Changed;

    public Action Event_SoldierCountChanged;
    
    public Action Event_PosChanged;
	
    /// <summary>
    /// These fields are public; writing them directly skips the setters, so no change events fire
    /// and no patch hook runs.
    /// </summary>
    public Soldier mSoldier;
    /// <summary>
    /// IsSelected treats any value above 0 as selected, so the default 0 means not selected.
    /// </summary>
    public int mPos = 0;
    public int mSoldierCount;
    public int mHeroImpact;
    public int mFightingPower;
    public int mMaxSoldierCount;
    public Legion mLegion;
    public List<Hero> mHeroList = new List<Hero>();
    /// <summary>
    /// Heroes that HeroChangeHandlerForFightingPower has subscribed to, kept so those handlers can
    /// later be removed even from heroes that have since left the group.
    /// </summary>
    public List<Hero> heroListForLevelUpEvent = new List<Hero>();
    public int mIndex = -1;
    /// <summary>
    /// Assigning through the Soldier property rather than the field performs the event wiring.
    /// </summary>
    public ArmyGroup(Soldier pSoldier)
    {
        if (LuaInject.HasPatch("ArmyGroup", "ArmyGroup")){
            object ret = LuaInject.CallPatch("ArmyGroup", "ArmyGroup", new object[]{
						this,
						pSoldier
				});
            
            return;
        }
        Soldier = pSoldier;
    }

    public virtual HeroState HeroStateInThisStorage
    {
        get { return HeroState.InArmy; }
    }
    public virtual int SoldierCount
    {
        get { return mSoldierCount; }
        // Negative values are clamped to 0 before the event fires, so -5 is stored as 0. The event
        // is raised even when the value has not changed, and through the Soldier wiring it
        // recomputes fighting power.
        set
        {
            if (LuaInject.HasPatch("ArmyGroup", "SoldierCount")){
                object ret = LuaInject.CallPatch("ArmyGroup", "SoldierCount", new object[]{
						this,
						value
				});
                
                return;
            }
            mSoldierCount = value;

            if (mSoldierCount < 0)
            {
                mSoldierCount = 0;
            }

            if (Event_SoldierCountChanged != null)
            {
                Event_SoldierCountChanged();
            }
        }
    }

    /// <summary>
    /// Another name for SoldierCount that goes through the same clamping setter.
    /// </summary>
    public int PopulationCount
    {
        get { return SoldierCount; }
        set { SoldierCount = value; }
    }

    public int HeroImpact
    {
        get { return mHeroImpact; }
        set
        {
            if (LuaInject.HasPatch("ArmyGroup", "HeroImpact")){
                object ret = LuaInject.CallPatch("ArmyGroup", "HeroImpact", new object[]{
						this,
						value
				});
                
                return;
            }
            mHeroImpact = value;
            if (Event_HeroImpact_Changed != null)
            {
                Event_HeroImpact_Changed();
            }
        }
    }
    public int FightingPower
    {
        get { return mFightingPower; }
        set
        {
            if (LuaInject.HasPatch("ArmyGroup", "FightingPower")){
                object ret = LuaInject.CallPatch("ArmyGroup", "FightingPower", new object[]{
						this,
						value
				});
                
                return;
            }
            mFightingPower = value;
            if (Event_FightingPower_Changed != null)
            {
                Event_FightingPower_Changed();
            }
        }
    }
    public bool IsEmpty
    {
        get
        {
            if (LuaInject.HasPatch("ArmyGroup", "IsEmpty")){
                object ret = LuaInject.CallPatch("ArmyGroup", "IsEmpty", new object[]{
						this
				});
                return (bool)Convert.ToBoolean(ret);
            }
            
            // The loop stops at the first hero with HP above 0, so this counter ends as 0 or 1.
            // The group counts as empty only when no hero is alive and SoldierCount is 0 or less;
            // an empty hero list with 0 soldiers is empty.
            int heroCountWithHP = 0;
            foreach (Hero hero in mHeroList)
            {
                if (hero.HP > 0)
                {
                    heroCountWithHP++;
                    break;
                }
            }
            return (heroCountWithHP <= 0 && SoldierCount <= 0);
        }
    }
    public bool IsSelected
    {
        get { return mPos > 0; }
    }
    public Legion Legion
    {
        get { return mLegion; }
        set
        {
            mLegion = value;
        }
    }
    public int Pos
    {
        get { return mPos; }
        set
        {
            if (LuaInject.HasPatch("ArmyGroup", "Pos")){
                object ret = LuaInject.CallPatch("ArmyGroup", "Pos", new object[]{
						this,
						value
				});
                
                return;
            }
            // The event fires on every assignment, even when the position is unchanged.
            mPos = value;
            if (Event_PosChanged != null)
            {
                Event_PosChanged();
            }
        }
    }
    public int Index
    {
        get { return mIndex; }
        set { mIndex = value; }
    }
    /// <summary>
    /// A group that belongs to no legion is always dispatchable; otherwise the legion decides.
    /// </summary>
    public bool Dispatchable
    {
        get
        {
            if (mLegion != null)
            {
                return mLegion.Dispatchable;
            }
            return true;
        }
    }

    public Soldier Soldier
    {
        get { return mSoldier; }
        set 
        {   
            if (LuaInject.HasPatch("ArmyGroup", "Soldier")){
                object ret = LuaInject.CallPatch("ArmyGroup", "Soldier", new object[]{
						this,
						value
				});
                
                return;
            }
            // The old soldier and the group's own events are unhooked before the swap, so handlers
            // are never doubled. Assigning the same soldier again leaves one subscription, and
            // assigning null leaves everything unhooked.
            if(mSoldier != null)
            {
                Event_Heros_Changed -= RenewHeroImpact;
                Event_Heros_Changed -= HeroChangeHandlerForFightingPower;
                Event_Heros_Changed -= RenewFightingPower;
                Event_SoldierCountChanged -= RenewFightingPower;
                Event_Heros_Changed -= RenewMaxSoldierCount;
                mSoldier.Event_ELevel_Changed -= RenewFightingPower;
                mSoldier.Event_Level_Changed -= RenewFightingPower;
            }
            
            mSoldier = value; 
            
            if(mSoldier != null)
            {
                Event_Heros_Changed += RenewHeroImpact;
                Event_Heros_Changed += HeroChangeHandlerForFightingPower;
                Event_Heros_Changed += RenewFightingPower;
                Event_SoldierCountChanged += RenewFightingPower;
                Event_Heros_Changed += RenewMaxSoldierCount;
                mSoldier.Event_ELevel_Changed += RenewFightingPower;
                mSoldier.Event_Level_Changed += RenewFightingPower;
            }
        }
    }
    /// <summary>
    /// Reads the soldier, so a Soldier must be set before AddHero or SetHerosToList can check the
    /// cap.
    /// </summary>
    public int MaxHeroCount
    {
        get { return mSoldier.HeroMaxCount; }
    }
    /// <summary>
    /// This value is cached and changes only in RenewMaxSoldierCount; it stays 0 until the hero
    /// list first changes.
    /// </summary>
    public int MaxSoldierCount
    {
        get { return mMaxSoldierCount; }
    }
    public IList<Hero> Heros
    {
        get { return mHeroList; }
    }
    public virtual HeroStorageType HeroStorageType
    {
        get { return HeroStorageType.armyGroup; }
    }
    public SoldierId Id
    {
        get
        {   
            return mSoldier.Id; 
        }
    }
    public void AddHero(Hero whichHero)
    {
        if (LuaInject.HasPatch("ArmyGroup", "AddHero")){
            object ret = LuaInject.CallPatch("ArmyGroup", "AddHero", new object[]{
						this,
						whichHero
				});
            
            return;
        }
        // A null hero or a full group is ignored without any notice.
        if (mHeroList.Count < MaxHeroCount && whichHero != null)
        {
                // The hero joins this list before its previous storage's RemoveHero runs, and
                // IHeroStorage points here only after that call.
                mHeroList.Add(whichHero);
                if (whichHero.IHeroStorage != null)
                {
                    whichHero.IHeroStorage.RemoveHero(whichHero);
                }
                whichHero.IHeroStorage = this;
                mHeroList.Sort(Sort);
                whichHero.State = HeroStateInThisStorage;

                if (Event_Heros_Changed != null)
                {
                    Event_Heros_Changed(whichHero);
                }
                
                // These per-hero subscriptions are removed again by RemoveHero, RemoveAllHeroes
                // and SetHerosToList.
                whichHero.Event_ELevelChanged += RenewMaxSoldierCount;
                whichHero.Event_LevelChanged += RenewMaxSoldierCount;
                whichHero.Event_OfficeLevelChanged += RenewMaxSoldierCount;
        }
    }

    public void RemoveHero(Hero whichHero)
    {
        if (LuaInject.HasPatch("ArmyGroup", "RemoveHero")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RemoveHero", new object[]{
						this,
						whichHero
				});
            
            return;
        }
        // This only acts on a hero that was actually in the list. It relies on Event_Heros_Changed
        // having subscribers, which holds once a non-null Soldier has been set.
        if (mHeroList.Remove(whichHero))
        {
            whichHero.IHeroStorage = null;
            mHeroList.Sort(Sort);

            whichHero.SlotIndex = 0;
            whichHero.State = HeroState.Free;

            Event_Heros_Changed(whichHero);
            
            whichHero.Event_ELevelChanged -= RenewMaxSoldierCount;
            whichHero.Event_LevelChanged -= RenewMaxSoldierCount;
            whichHero.Event_OfficeLevelChanged -= RenewMaxSoldierCount;
        }
    }
    public void RemoveAllHeroes()
    {
        if (LuaInject.HasPatch("ArmyGroup", "RemoveAllHeroes")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RemoveAllHeroes", new object[]{
						this
				});
            
            return;
        }
        // mHeroList is emptied before any event fires, so each handler call, one per hero,
        // recomputes its totals from the empty list and ends at 0.
        List<Hero> aList = new List<Hero>();
        aList.AddRange(mHeroList);
        mHeroList.Clear();
        for (int i = 0; i < aList.Count; i++)
        {
            aList[i].IHeroStorage = null;
            aList[i].SlotIndex = 0;
            aList[i].State = HeroState.Free;

            Event_Heros_Changed(aList[i]);
            aList[i].Event_ELevelChanged -= RenewMaxSoldierCount;
            aList[i].Event_LevelChanged -= RenewMaxSoldierCount;
            aList[i].Event_OfficeLevelChanged -= RenewMaxSoldierCount;
        }
        aList.Clear();
        aList = null;
    }
    
    /// <summary>
    /// Replaces the entire hero list. A list longer than MaxHeroCount is rejected with a log
    /// message and nothing changes; whichList itself must not be null, because its Count is read
    /// first.
    /// </summary>
    public void SetHerosToList(List<Hero> whichList)
    {
        if (LuaInject.HasPatch("ArmyGroup", "SetHerosToList")){
            object ret = LuaInject.CallPatch("ArmyGroup", "SetHerosToList", new object[]{
						this,
						whichList
				});
            
            return;
        }
        if(whichList.Count > MaxHeroCount)
        {
            Debug.Log("SetHerosToList : The current count of ‘whichList’ Exceeded (＞﹏＜)");
            return;
        }
        
        List<Hero> oldList = new List<Hero>();
        oldList.AddRange(mHeroList);
        List<Hero> newList =  new List<Hero>();
        if (whichList != null && whichList.Count > 0)
        {
            newList.AddRange(whichList);
        }
        
        //Remove the hero who in the tmp storage
        oldList = Except(oldList, newList);
        // Heroes that were in the group but are not in the new list lose their storage link here;
        // further down they are reset to slot 0 and Free.
        foreach (Hero whichHero in oldList)
        {
            if (whichHero.IHeroStorage != null)
            {
                whichHero.IHeroStorage = null;
            }
        }

        //Replace the hero list of this group with the tmp list
        foreach (Hero oldHero in mHeroList)
        {
            oldHero.Event_ELevelChanged -= RenewMaxSoldierCount;
            oldHero.Event_LevelChanged -= RenewMaxSoldierCount;
            oldHero.Event_OfficeLevelChanged -= RenewMaxSoldierCount;
        }
        mHeroList.Clear();
        foreach (Hero whichHero in whichList)
        {
            // RemoveHero on the old storage resets SlotIndex to 0, so the value is saved and put
            // back. Example: a hero in slot 3 of another group stays in slot 3 here.
            int index = whichHero.SlotIndex;
            if (whichHero.IHeroStorage != null)
            {
                whichHero.IHeroStorage.RemoveHero(whichHero);
                whichHero.IHeroStorage = null;
            }
            whichHero.SlotIndex = index;
            mHeroList.Add(whichHero);
            whichHero.Event_ELevelChanged += RenewMaxSoldierCount;
            whichHero.Event_LevelChanged += RenewMaxSoldierCount;
            whichHero.Event_OfficeLevelChanged += RenewMaxSoldierCount;
            whichHero.IHeroStorage = this;
            
        }
        mHeroList.Sort(Sort);
        
        for (int i = 0; i < oldList.Count; i++)
        {
            oldList[i].SlotIndex = 0;
            oldList[i].State = HeroState.Free;
        }
        // Every incoming hero is marked as being in this storage, including those that were
        // already members.
        for (int i = 0; i < newList.Count; i++)
        {
            newList[i].State = HeroStateInThisStorage;
        }
        oldList.Clear();
        newList.Clear();
        oldList = null;
        newList = null;
        
        //Update Data
        if (mHeroList.Count > 0)
        {
            // The event fires once for the whole replacement, not once per hero.
            Event_Heros_Changed(mHeroList[mHeroList.Count - 1]);
        }
        else
        {
            Event_Heros_Changed(null);
        }
    }
    
    /// <summary>
    /// Same as the one-argument overload, except that when isTmp is true incoming heroes keep their
    /// current IHeroStorage and are not removed from it. The group then lists them without owning
    /// them, yet still sets their State. The patch is looked up under the same name as the other
    /// overload.
    /// </summary>
    public void SetHerosToList(List<Hero> whichList,bool isTmp)
    {
        if (LuaInject.HasPatch("ArmyGroup", "SetHerosToList")){
            object ret = LuaInject.CallPatch("ArmyGroup", "SetHerosToList", new object[]{
						this,
						whichList,
						isTmp
				});
            
            return;
        }
        if(whichList.Count > MaxHeroCount)
        {
            Debug.Log("SetHerosToList : The current count of ‘whichList’ Exceeded (＞﹏＜)");
            return;
        }

        List<Hero> oldList = new List<Hero>();
        oldList.AddRange(mHeroList);
        List<Hero> newList =  new List<Hero>();
        if (whichList != null && whichList.Count > 0)
        {
            newList.AddRange(whichList);
        }

        //Remove the hero who in the tmp storage
        oldList = Except(oldList, newList);
        foreach (Hero whichHero in oldList)
        {
            if (whichHero.IHeroStorage != null)
            {
                whichHero.IHeroStorage = null;
            }
        }

        //Replace the hero list of this group with the tmp list
        foreach (Hero oldHero in mHeroList)
        {
            oldHero.Event_ELevelChanged -= RenewMaxSoldierCount;
            oldHero.Event_LevelChanged -= RenewMaxSoldierCount;
            oldHero.Event_OfficeLevelChanged -= RenewMaxSoldierCount;
        }
        mHeroList.Clear();
        foreach (Hero whichHero in whichList)
        {
            int index = whichHero.SlotIndex;
            if (isTmp == false && whichHero.IHeroStorage != null)
            {
                whichHero.IHeroStorage.RemoveHero(whichHero);
                whichHero.IHeroStorage = null;
            }
            whichHero.SlotIndex = index;
            mHeroList.Add(whichHero);
            whichHero.Event_ELevelChanged += RenewMaxSoldierCount;
            whichHero.Event_LevelChanged += RenewMaxSoldierCount;
            whichHero.Event_OfficeLevelChanged += RenewMaxSoldierCount;
            if (isTmp == false)
            {
                whichHero.IHeroStorage = this;
            }

        }
        mHeroList.Sort(Sort);

        for (int i = 0; i < oldList.Count; i++)
        {
            oldList[i].SlotIndex = 0;
            oldList[i].State = HeroState.Free;
        }
        for (int i = 0; i < newList.Count; i++)
        {
            newList[i].State = HeroStateInThisStorage;
        }
        oldList.Clear();
        newList.Clear();
        oldList = null;
        newList = null;

        //Update Data
        if (mHeroList.Count > 0)
        {
            Event_Heros_Changed(mHeroList[mHeroList.Count - 1]);
        }
        else
        {
            Event_Heros_Changed(null);
        }
    }
    
    /// <summary>
    /// Ordering is delegated to Soldier.SortById; every add, remove and replacement sorts with it.
    /// </summary>
    public int Sort(Hero a, Hero b)
    {
        if (LuaInject.HasPatch("ArmyGroup", "Sort")){
            object ret = LuaInject.CallPatch("ArmyGroup", "Sort", new object[]{
						this,
						a,
						b
				});
            return (int)Convert.ToInt32(ret);
        }
        return Soldier.SortById(a, b);
    }
    #region hero impct
    public void RenewHeroImpact()
    {
        if (LuaInject.HasPatch("ArmyGroup", "RenewHeroImpact")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RenewHeroImpact", new object[]{
						this
				});
            
            return;
        }
        // Example: heroes with FinalLeadership 30 and 45 give 75. Assigning through HeroImpact
        // raises Event_HeroImpact_Changed.
        int tmpHeroImpact = 0;
        for (int i = 0; i < Heros.Count; i++ )
        {
            tmpHeroImpact += Heros[i].FinalLeadership;
        }
        HeroImpact = tmpHeroImpact;
    }
    /// <summary>
    /// Matches the Action&lt;Hero&gt; signature of the events it is attached to; the hero argument
    /// does not affect the result.
    /// </summary>
    public  void RenewHeroImpact(Hero whichHero)
    {
        if (LuaInject.HasPatch("ArmyGroup", "RenewHeroImpact")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RenewHeroImpact", new object[]{
						this,
						whichHero
				});
            
            return;
        }
        RenewHeroImpact();
    }
    #endregion
    #region battle power

    public void HeroChangeHandlerForFightingPower(Hero whichHero)
    {
        if (LuaInject.HasPatch("ArmyGroup", "HeroChangeHandlerForFightingPower")){
            object ret = LuaInject.CallPatch("ArmyGroup", "HeroChangeHandlerForFightingPower", new object[]{
						this,
						whichHero
				});
            
            return;
        }
        // Every previous subscription is removed before the current members are subscribed again,
        // so each current hero ends with exactly one subscription per handler, and departed heroes
        // stop affecting this group.
        for (int i = 0; i < heroListForLevelUpEvent.Count; i++)
        {
            heroListForLevelUpEvent[i].Event_LevelChanged -= RenewFightingPower;
            heroListForLevelUpEvent[i].Event_ELevelChanged -= RenewFightingPower;
            heroListForLevelUpEvent[i].Event_FinalPropertyChanged -= RenewFightingPower;
            heroListForLevelUpEvent[i].Event_FinalPropertyChanged -= RenewHeroImpact;
        }
        heroListForLevelUpEvent.Clear();
        for (int i = 0; i < mHeroList.Count; i++)
        {
            mHeroList[i].Event_LevelChanged += RenewFightingPower;
            mHeroList[i].Event_ELevelChanged += RenewFightingPower;
            mHeroList[i].Event_FinalPropertyChanged += RenewFightingPower;
            mHeroList[i].Event_FinalPropertyChanged += RenewHeroImpact;
            heroListForLevelUpEvent.Add(mHeroList[i]);
        }
    }

    /// <summary>
    /// Troops contribute SoldierCount times (attack + defence + HP/2), and each hero with HP above
    /// 0 adds defence + attack + HP/2. Example: 100 soldiers with attack 10, defence 8 and HP 30
    /// give 100*33 = 3300; a living hero with 40, 20 and 100 adds 110, making 3410.
    /// </summary>
    public static int CalculateFightingPower(ArmyGroup pArmyGroup)
    {
        if (LuaInject.HasPatch("ArmyGroup", "CalculateFightingPower")){
            object ret = LuaInject.CallPatch("ArmyGroup", "CalculateFightingPower", new object[]{
						pArmyGroup
				});
            return (int)Convert.ToInt32(ret);
        }
        long amount = 0;
        Soldier pSoldier = pArmyGroup.Soldier;
        // SoldierCount is cast to long before multiplying, so a large troop count cannot overflow
        // int here.
        amount = (long)pArmyGroup.SoldierCount * (pSoldier.FinalAttack + pSoldier.FinalDefence + pSoldier.FinalHP / 2);

        foreach (Hero hero in pArmyGroup.Heros)
        {
            if (hero.HP > 0)
            {
                amount += hero.Defence + hero.Attack + hero.HP / 2;
            }
        }

        // The result is capped at Int32.MaxValue, and a group with at least one soldier never
        // reports a power of 0 or less; it reports 1 instead.
        if (amount > Int32.MaxValue)
        {
            Debug.LogWarning("RenewFightingPower : amount Exceed the Max int32 Value");
            amount = Int32.MaxValue;
        }
        if (amount <= 0 && pArmyGroup.SoldierCount > 0)
        {
            amount = 1L;
        }
        int func_return = Convert.ToInt32(amount);
        
        if(func_return <= 0 && pArmyGroup.SoldierCount > 0)
        {
            func_return = 1;
        }
        return func_return;
    }

    public void RenewFightingPower()
    {
        if (LuaInject.HasPatch("ArmyGroup", "RenewFightingPower")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RenewFightingPower", new object[]{
						this
				});
            
            return;
        }
        // Assigning through the property raises Event_FightingPower_Changed.
        FightingPower = CalculateFightingPower(this);
    }
    public  void RenewFightingPower(Hero whichHero)
    {
        if (LuaInject.HasPatch("ArmyGroup", "RenewFightingPower")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RenewFightingPower", new object[]{
						this,
						whichHero
				});
            
            return;
        }
        RenewFightingPower();
    }
    #endregion



    #region max soldier count
    public void RenewMaxSoldierCount()
    {
        if (LuaInject.HasPatch("ArmyGroup", "RenewMaxSoldierCount")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RenewMaxSoldierCount", new object[]{
						this
				});
            
            return;
        }
        // Example: heroes leading 200 and 150 soldiers give 350. The field is written directly and
        // the event is raised afterwards; SoldierCount is not trimmed to the new cap here.
        mMaxSoldierCount = 0;
        for (int i = 0; i < mHeroList.Count; i++)
        {
            mMaxSoldierCount += mHeroList[i].LeadingSoldierCount;
        }
        if (null != Event_MaxSoldierCount_Changed)
        {
            Event_MaxSoldierCount_Changed();
        }
    }
    public void RenewMaxSoldierCount(Hero h)
    {
        if (LuaInject.HasPatch("ArmyGroup", "RenewMaxSoldierCount")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RenewMaxSoldierCount", new object[]{
						this,
						h
				});
            
            return;
        }
        RenewMaxSoldierCount();
    }
    #endregion
    public void CheckSoldierCount()
    {
        if (LuaInject.HasPatch("ArmyGroup", "CheckSoldierCount")){
            object ret = LuaInject.CallPatch("ArmyGroup", "CheckSoldierCount", new object[]{
						this
				});
            
            return;
        }
        // Example: a cap of 350 with 400 soldiers passes 350 to AdjustSoldierCount; when the count
        // is at or below the cap nothing happens.
        if (MaxSoldierCount < SoldierCount)
        {
            AdjustSoldierCount(MaxSoldierCount);
        }

    }
    public void AdjustSoldierCount(int newCount)
    {
        if (LuaInject.HasPatch("ArmyGroup", "AdjustSoldierCount")){
            object ret = LuaInject.CallPatch("ArmyGroup", "AdjustSoldierCount", new object[]{
						this,
						newCount
				});
            
            return;
        }
        int diff = newCount - SoldierCount;

        if (0 < diff)
        {
        }
        else if (diff < 0)
        {
        }

        if (Event_SoldierCountChanged != null)
        {
            Event_SoldierCountChanged();
        }
    }
    public bool TrySelectMe(bool select)
    {
        if (LuaInject.HasPatch("ArmyGroup", "TrySelectMe")){
            object ret = LuaInject.CallPatch("ArmyGroup", "TrySelectMe", new object[]{
						this,
						select
				});
            
            return (bool)Convert.ToBoolean(ret);
        }
        // The result depends only on whether the group has a Legion: true when it has none.
        if (mLegion == null)
        {
            return true;
        }
        return false;
    }

    public List<Hero> Except(List<Hero> heroList1, List<Hero> heroList2)
    {
        if (LuaInject.HasPatch("ArmyGroup", "Except")){
            object ret = LuaInject.CallPatch("ArmyGroup", "Except", new object[]{
						this,
						heroList1,
						heroList2
				});
            return (List<Hero>)ret;
        }
        // Keeps the order of heroList1 and drops every entry that heroList2 contains. Example: [A,
        // B, C] except [B] gives [A, C].
        List<Hero> resultList = new List<Hero>();
        
        for (int i = 0; i < heroList1.Count; i++)
        {
            if (heroList2.Contains(heroList1[i]))
            {
                continue;
            }

            resultList.Add(heroList1[i]);
        }

        return resultList;
    }

    /// <summary>
    /// These explicit interface members forward to the public ones; Id casts SoldierId to int.
    /// </summary>
    int IHeroStorage.MaxHeroCount
    {
        get { return MaxHeroCount; }
    }

    IList<global::Hero> IHeroStorage.Heros
    {
        get { return Heros; }
    }

    HeroStorageType IHeroStorage.HeroStorageType
    {
        get { return HeroStorageType; }
    }

    int IHeroStorage.Id
    {
        get { return (int)Id; }
    }

    /// <summary>
    /// The patch is checked here and again in the public AddHero, so a patch registered under this
    /// name takes over at this outer layer first; RemoveHero, SetHerosToList and Sort below work
    /// the same way.
    /// </summary>
    void IHeroStorage.AddHero(Hero whichHero)
    {
        if (LuaInject.HasPatch("ArmyGroup", "AddHero")){
            object ret = LuaInject.CallPatch("ArmyGroup", "AddHero", new object[]{
						this,
						whichHero
				});
            
            return;
        }
        AddHero(whichHero);
    }

    void IHeroStorage.RemoveHero(Hero whichHero)
    {
        if (LuaInject.HasPatch("ArmyGroup", "RemoveHero")){
            object ret = LuaInject.CallPatch("ArmyGroup", "RemoveHero", new object[]{
						this,
						whichHero
				});
            
            return;
        }
        RemoveHero(whichHero);
    }

    void IHeroStorage.SetHerosToList(List<Hero> whichList)
    {
        if (LuaInject.HasPatch("ArmyGroup", "SetHerosToList")){
            object ret = LuaInject.CallPatch("ArmyGroup", "SetHerosToList", new object[]{
						this,
						whichList
				});
            
            return;
        }
        SetHerosToList(whichList);
    }

    int IHeroStorage.Sort(Hero a, Hero b)
    {
        if (LuaInject.HasPatch("ArmyGroup", "Sort")){
            object ret = LuaInject.CallPatch("ArmyGroup", "Sort", new object[]{
						this,
						a,
						b
				});
            return (int)Convert.ToInt32(ret);
        }
        return Sort(a,b);
    }
}
