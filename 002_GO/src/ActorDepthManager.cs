/*
 * Keeps a table that maps each render sorting order to the actor animation holding it, so that no
 * two soldiers share a draw depth. UpdateActorDepth empties the table and then asks each soldier
 * of every active troop, left side first and then right, to refresh its sorting order.
 * MakeUniqueDepth claims a free order for one actor and records it, so it relies on the table
 * having been emptied at the start of the pass. Each method first hands control to a registered
 * Lua patch when one exists and then skips its own body.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActorDepthManager
{
    /// <summary>
    /// Keyed by sorting order; a key that is present means that order is taken in the current pass.
    /// </summary>
    public Dictionary<int, ActorAnim> soldiers = new Dictionary<int,ActorAnim>(128);
    public static ActorDepthManager instance;

    /// <summary>
    /// Creates the shared instance on first read; a registered Lua patch can return a different
    /// object instead.
    /// </summary>
    public static ActorDepthManager Instance
    {
        get
        {
            if(LuaInject.HasPatch("ActorDepthManager", "Instance")){
				object ret =LuaInject.CallPatch("ActorDepthManager", "Instance");
				return (ActorDepthManager)ret;
			}
            if (instance == null)
            {
                instance = new ActorDepthManager();
            }

            return instance;
        }
    }

    public void Reset()
    {
        if(LuaInject.HasPatch("ActorDepthManager", "Reset")){
			LuaInject.CallPatch("ActorDepthManager", "Reset",this);
			return ;
		}
        soldiers.Clear();
    }

    public void MakeUniqueDepth(SoldierActor actor)
    {
        if(LuaInject.HasPatch("ActorDepthManager", "MakeUniqueDepth")){
			LuaInject.CallPatch("ActorDepthManager", "MakeUniqueDepth",this,actor);
			return ;
		}
        // Probes upward in growing steps: from order 100 with 100 and 101 taken, it tries 101
        // (+1), then 103 (+2), and stops there if 103 is free.
        int count = 1;
        while (soldiers.ContainsKey(actor.Anim.RenderSortingOrder))
        {
            actor.Anim.RenderSortingOrder += count;
            count++;
        }
        // The loop above ended on a key that is not in the table, so this Add cannot hit a
        // duplicate key.
        soldiers.Add(actor.Anim.RenderSortingOrder, actor.Anim);
    }

    public void UpdateActorDepth()
    {
        if(LuaInject.HasPatch("ActorDepthManager", "UpdateActorDepth")){
			LuaInject.CallPatch("ActorDepthManager", "UpdateActorDepth",this);
			return ;
		}
        // Starts from an empty table so orders recorded in the previous pass no longer count as
        // taken.
        Reset();
        Troop[] troops = BattleField.Instance.LeftArmys;
        foreach (Troop troop in troops)
        {
            // Null or inactive troops are skipped, as are null entries in a troop's soldier list.
            if (troop != null && troop.gameObject.activeSelf)
            {
                foreach (SoldierActor actor in troop.TotalSoldierActors)
                {
                    if (actor != null)
                    {
                        actor.UpdateRenderSortingOrder();
                    }
                }
            }
        }
        troops = BattleField.Instance.RightArmys;
        foreach (Troop troop in troops)
        {
            if (troop != null && troop.gameObject.activeSelf)
            {
                foreach (SoldierActor actor in troop.TotalSoldierActors)
                {
                    if (actor != null)
                    {
                        actor.UpdateRenderSortingOrder();
                    }
                }
            }
        }

    }
}
