/*
 * Wraps one Soldier as a Population entry whose count comes from the legions. RenewSoldierCount
 * adds up this soldier id's army-group SoldierCount over every legion and writes the total through
 * PopulationCount, which only forwards to the base. The constructor and RenewSoldierCount hand off
 * to a Lua patch when one is registered.
 */
using UnityEngine;

public class SoldierPopulation : Population
{
	public Soldier mSoldier;

    public SoldierPopulation(Soldier pSoldier)
	{
        #region Hotfix
        if (LuaInject.HasPatch("SoldierPopulation", "SoldierPopulation"))
        {
            object result = LuaInject.CallPatch("SoldierPopulation", "SoldierPopulation", this, pSoldier);
            return;
        }
        #endregion
        mSoldier = pSoldier;
    }

    public SoldierId Id {
        get {
            return mSoldier.Id;
        }
    }

    public Soldier Soldier {
        get {
            return mSoldier;
        }
    }

    public override int PopulationCount {
        get {
            return base.PopulationCount;
        }
        set {
            base.PopulationCount = value;
        }
    }

    public void RenewSoldierCount()
    {
        #region Hotfix
        if (LuaInject.HasPatch("SoldierPopulation", "RenewSoldierCount"))
        {
            object result = LuaInject.CallPatch("SoldierPopulation", "RenewSoldierCount", this);
            return;
        }
        #endregion
        int count = 0;
        // Legions are numbered from 1 up to and including GetAllLegionCount; two legions holding
        // 30 and 20 of this soldier give 50.
        for (int i = 1; i <= GameSystem.GetAllLegionCount(); ++i)
        {
            Legion legion = GameSystem.GetLegion(i);
            count += legion.GetArmyGroupBySoldierId(Id).SoldierCount;
        }

        PopulationCount = count;
    }
}
