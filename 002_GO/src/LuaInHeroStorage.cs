/*
 * Implements IHeroStorage for hero data whose logic lives in a Lua table. Each member calls a
 * named function on that table and passes the table itself as the first argument, so the Lua side
 * works on its own state. The constructor places the C# mHeroList in the table as heroList, giving
 * Lua a list that C# also holds. The finalizer disposes the table reference when the storage is
 * collected.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

/// <summary>
/// 支持lua的敌人将领数据
/// </summary>
public class LuaInHeroStorage : IHeroStorage {

    /// <summary>
    /// Every interface member calls into this table, so it must stay set for the object's lifetime.
    /// </summary>
    public LuaTable mLuaTable;

    public List<Hero> mHeroList = new List<Hero>();

    public LuaInHeroStorage(LuaInterface.LuaTable table) {
        if(LuaInject.HasPatch("LuaInHeroStorage", "LuaInHeroStorage")) {
            object __state_31 = LuaInject.CallPatch("LuaInHeroStorage", "LuaInHeroStorage", this,(LuaTable)table);
            return;
        }
        
        mLuaTable = table;
        // Lua receives a reference to the same List object, so items added through heroList appear
        // in mHeroList.
        mLuaTable["heroList"] = mHeroList;
    }// end

    ~LuaInHeroStorage() {
        // The null check covers a patched constructor that never set the table.
        if(mLuaTable != null) {
            // Collection from the finalizer thread: the reference is queued for release on the Lua thread.
            mLuaTable.Dispose(false);
        }
    }

#region IHeroStorage Members

    public int MaxHeroCount
    {   
        get {
            return mLuaTable.Invoke<LuaTable,int>("GetMaxHeroCount", mLuaTable);
        }
    }

    public IList<Hero> Heros
    {
        get {
            if(LuaInject.HasPatch("LuaInHeroStorage", "Heros")) {
                object __state_38 = LuaInject.CallPatch("LuaInHeroStorage", "Heros", this);
                return (IList<Hero>)__state_38;
            }
            
            List<Hero> heroList = mLuaTable.Invoke<LuaTable,List<Hero>>("GetHeros", mLuaTable);
            // Wraps the list Lua returns in a read-only view, so callers cannot add or remove
            // items through it.
            return heroList.AsReadOnly();
        }
    }

    public HeroStorageType HeroStorageType
    {
        get { 
            // Lua returns an int, which is cast straight to the enum.
            return (HeroStorageType)mLuaTable.Invoke<LuaTable,int>("GetHeroStorageType", mLuaTable);
        }
    }

    public int Id {
        get { 
            return mLuaTable.Invoke<LuaTable,int>("GetId", mLuaTable);
        }
    }

    public void AddHero(Hero whichHero)
    {
        if(LuaInject.HasPatch("LuaInHeroStorage", "AddHero")) {
            object __state_33 = LuaInject.CallPatch("LuaInHeroStorage", "AddHero", this,(Hero)whichHero);
            return;
        }
        
        mLuaTable.Call<LuaTable,Hero>("AddHero", mLuaTable, whichHero);
    }

    public void RemoveHero(Hero whichHero)
    {
        if(LuaInject.HasPatch("LuaInHeroStorage", "RemoveHero")) {
            object __state_34 = LuaInject.CallPatch("LuaInHeroStorage", "RemoveHero", this,(Hero)whichHero);
            return;
        }
        
        mLuaTable.Call<LuaTable,Hero>("RemoveHero", mLuaTable, whichHero);
    }

    public void SetHerosToList(List<Hero> whichList) {
        if(LuaInject.HasPatch("LuaInHeroStorage", "SetHerosToList")) {
            object __state_35 = LuaInject.CallPatch("LuaInHeroStorage", "SetHerosToList", this,(List<Hero>)whichList);
            return;
        }
        
        mLuaTable.Call<LuaTable, List<Hero>>("SetHerosToList", mLuaTable, whichList);
    }// end 

    /// <summary>
    /// For List.Sort
    /// </summary>
    public int Sort(Hero a, Hero b) {
        if(LuaInject.HasPatch("LuaInHeroStorage", "Sort")) {
            object __state_36 = LuaInject.CallPatch("LuaInHeroStorage", "Sort", this,(Hero)a,(Hero)b);
            return System.Convert.ToInt32(__state_36);
        }
        
        // Returns Lua's comparison result in the form List.Sort expects: negative, zero or
        // positive.
        return mLuaTable.Invoke<LuaTable,Hero,Hero,int>("Sort", mLuaTable, a, b);
    }// end  

#endregion
}// end
