/*
 * Tracks a population, its food cost per person, how many go hungry and whether it is unlocked.
 * Counts are stored as values returned by SecurityTool.EncryptInt and read back through DecryptInt
 * in the properties, so code should go through the properties, not the raw fields. ConsumeFood
 * feeds as many people as the food resource allows, writes the leftover food back and records the
 * unfed rest as hungry. PopulationCount and Unlocked notify listeners through their events.
 */
using UnityEngine;

public class Population
{
    #region Fields

    public int consumeFoodSingleCount = BeltaVel.Tool.SecurityTool.EncryptInt(0);

    public int populationCount = BeltaVel.Tool.SecurityTool.EncryptInt(0);

    public int hungeryPopulationCount = BeltaVel.Tool.SecurityTool.EncryptInt(0);

    public bool unlocked = false;

    public System.Action<Population> Event_Unlock;
    public System.Action<Population> Event_PopulationCountChanged;
    public System.Action Event_PopulationCountChanged_NoParameter;

    #endregion

    #region Property

    public int ConsumeFoodSingleCount
    {
        get
        {
            return BeltaVel.Tool.SecurityTool.DecryptInt(consumeFoodSingleCount);
        }
        set
        {
            consumeFoodSingleCount = BeltaVel.Tool.SecurityTool.EncryptInt(value);
        }
    }

    public virtual int PopulationCount
    {
        get
        {
            return BeltaVel.Tool.SecurityTool.DecryptInt(populationCount);
        }
        set
        {
            if (LuaInject.HasPatch("Population", "PopulationCount"))
            {
                LuaInject.CallPatch("Population", "PopulationCount", new object[] { this, value });
                return;
            }
            populationCount = BeltaVel.Tool.SecurityTool.EncryptInt(value);
            // A negative value is replaced by 0 through this same setter, so the nested call also
            // raises both events before this one does.
            if (PopulationCount < 0)
            {
                PopulationCount = 0;
            }

            if (Event_PopulationCountChanged != null)
            {
                Event_PopulationCountChanged(this);
            }
            if (Event_PopulationCountChanged_NoParameter != null)
            {
                Event_PopulationCountChanged_NoParameter();
            }
        }
    }

    public int HungeryPopulationCount
    {
        get
        {
            return BeltaVel.Tool.SecurityTool.DecryptInt(hungeryPopulationCount);
        }
        set
        {
            hungeryPopulationCount = BeltaVel.Tool.SecurityTool.EncryptInt(value);
        }
    }

    public int ValidCount
    {
        get
        {
            // The people who are fed; for example, 10 people with 2 hungry gives 8.
            return PopulationCount - HungeryPopulationCount;
        }
    }

    public bool Unlocked
    {
        get { return unlocked; }
        set
        {
            // Event_Unlock fires only on a change to true; setting the same value or relocking
            // raises nothing.
            if (unlocked != value)
            {
                unlocked = value;
                if (unlocked && Event_Unlock != null)
                {
                    Event_Unlock(this);
                }
            }
        }
    }

    #endregion

    #region Functions

    public void Update()
    {
        if (LuaInject.HasPatch("Population", "Update"))
        {
            LuaInject.CallPatch("Population", "Update", new object[] { this });
            return;
        }
    }

    public void ConsumeFood()
    {
        if (LuaInject.HasPatch("Population", "ConsumeFood"))
        {
            LuaInject.CallPatch("Population", "ConsumeFood", new object[] { this });
            return;
        }

        // A per-person cost of zero or less skips the step, which also avoids dividing by zero
        // below.
        if (this.ConsumeFoodSingleCount <= 0)
        {
            return;
        }

        int foodCount = GameSystem.GetResourceCount(ResourceId.Food);
        int populationCount = this.PopulationCount;
        int servePersonCount = foodCount / this.ConsumeFoodSingleCount;
        int lastServeFoodCount = foodCount % this.ConsumeFoodSingleCount;

        // Example: 40 food at 3 each for 10 people serves 13, so 30 is eaten and 10 remains (3
        // spare servings times 3, plus the remainder 1).
        if (servePersonCount >= populationCount)//the food is enough for population
        {
            foodCount = (servePersonCount - populationCount) * this.ConsumeFoodSingleCount + lastServeFoodCount;
            GameSystem.SetResourceCount(ResourceId.Food, foodCount);
            this.HungeryPopulationCount = 0;
        }
        else
        {
            // Example: 25 food at 3 each for 10 people serves 8, so 2 go hungry and only the
            // remainder of 1 is kept.
            this.HungeryPopulationCount = populationCount - servePersonCount;
            foodCount = lastServeFoodCount;
            GameSystem.SetResourceCount(ResourceId.Food, foodCount);
        }
    }

    #endregion
}
