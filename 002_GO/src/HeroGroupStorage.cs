/*
 * Adapts a HeroGroup to the IHeroStorage interface. Reset, run from the constructor, stores the
 * group and rebuilds mHeroList from the group's hero ids. The interface members expose that list
 * read-only, along with the group's storage id and the heroGroup storage type. The add, remove,
 * list and sort members hand their calls to Lua patches when registered.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using BeltaVel;
using LuaInterface;


public class HeroGroupStorage : IHeroStorage
{
	

    // Storage method
    int IHeroStorage.MaxHeroCount {
            // mHeroStorage is set to null by Reset, so after Reset this reports 0 until something
            // assigns mHeroStorage.
            get {
			if(mHeroStorage != null)
			{
				return mHeroStorage.MaxHeroCount;
			}else
			{
				return 0;	
			}
        }
    }
	
	public HeroGroup mHeroGroup;
	public IHeroStorage mHeroStorage;
		
	public List<Hero> mHeroList = new List<Hero>();
    /// <summary>
    /// AsReadOnly returns a wrapper over mHeroList, so callers see later Reset changes but cannot
    /// modify the list.
    /// </summary>
    IList<Hero> IHeroStorage.Heros { get { return mHeroList.AsReadOnly(); } }
    HeroStorageType IHeroStorage.HeroStorageType { get { return HeroStorageType.heroGroup; } }
    int IHeroStorage.Id { 	
		// A null group reports id 0.
		get { 
			if(mHeroGroup != null)
			{
				return mHeroGroup.storageId; 
			}else
			{
				return 0;	
			}
		}
	}

    void IHeroStorage.AddHero(Hero whichHero) {
        if (LuaInject.HasPatch("HeroGroupStorage", "AddHero"))
        {
            object[] param = new object[] { this, whichHero };
            LuaInject.CallPatch("HeroGroupStorage", "AddHero", param);
            return;
        }
    }
	
    void IHeroStorage.RemoveHero(Hero whichHero) {
        if (LuaInject.HasPatch("HeroGroupStorage", "RemoveHero"))
        {
            object[] param = new object[] { this, whichHero };
            LuaInject.CallPatch("HeroGroupStorage", "RemoveHero", param);
            return;
        }
    }

    void IHeroStorage.SetHerosToList(List<Hero> whichList) {
        if (LuaInject.HasPatch("HeroGroupStorage", "SetHerosToList"))
        {
            object[] param = new object[] { this, whichList };
            LuaInject.CallPatch("HeroGroupStorage", "SetHerosToList", param);
            return;
        }
    }

    int IHeroStorage.Sort(Hero a, Hero b) {
        if (LuaInject.HasPatch("HeroGroupStorage", "Sort"))
        {
            object[] param = new object[] { this, a, b };
            object ret = LuaInject.CallPatch("HeroGroupStorage", "Sort", param);
            // The patch result is converted to an int and used as the comparison value: negative,
            // zero or positive.
            return Convert.ToInt32(ret);
        }
        return 0;
    }
	
	public HeroGroupStorage(HeroGroup pHeroGroup)
	{
        // When patched, Reset is not run here, so mHeroGroup stays null and mHeroList stays empty
        // unless the patch fills them.
        if (LuaInject.HasPatch("HeroGroupStorage", "HeroGroupStorage"))
        {
            object[] param = new object[] { this, pHeroGroup };
            LuaInject.CallPatch("HeroGroupStorage", "HeroGroupStorage", param);
            return;
        }
		Reset(pHeroGroup);
	}
	
	public void Reset(HeroGroup pHeroGroup)
	{
        if (LuaInject.HasPatch("HeroGroupStorage", "Reset"))
        {
            object[] param = new object[] { this, pHeroGroup };
            LuaInject.CallPatch("HeroGroupStorage", "Reset", param);
            return;
        }
		mHeroGroup = pHeroGroup;
		mHeroStorage = null;
		
		mHeroList.Clear();
		if(mHeroGroup != null)
		{
			Soldier soldier = null;
			switch(mHeroGroup.heroStorageType){
				case HeroStorageType.invadeSoldier:
					{
						if(GameSystem.Soldiers.TryGetValue((SoldierId)mHeroGroup.storageId,out soldier))
						{
						}
					}
					break;
				case HeroStorageType.building:{
				}break;
			}	
			// Ids not found in GameSystem.Heros are skipped, so mHeroList can be shorter than
			// heroIdList. Order is kept, and a duplicate id is added twice.
			for(int index = 0; index < mHeroGroup.heroIdList.Count;index++)
			{
				if(GameSystem.Heros.ContainsKey(mHeroGroup.heroIdList[index]))
				{
					mHeroList.Add(GameSystem.Heros[mHeroGroup.heroIdList[index]]);
				}
			}
		}
	}
}
