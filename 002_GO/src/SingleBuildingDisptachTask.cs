/*
 * Sends a list of heroes to one building on the server as one step of a dispatch chain. Run passes
 * the server's response to the hero-choosing UI whatever its code, and then calls NextTask on
 * success or OnError otherwise. Each method defers to a Lua patch when one exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJson;

public class SingleBuildingDisptachTask: SingleBaseDispatchTask
{
    public BuildingId mBuildingId;
    public List<Hero> mHeroList;

    /// <summary>
    /// When a constructor patch exists, the fields keep their defaults unless the patch sets them.
    /// </summary>
    public SingleBuildingDisptachTask(BuildingId buildingId, List<Hero> heroList)
    {
        // patch
        if (LuaInject.HasPatch("SingleBuildingDisptachTask", "SingleBuildingDisptachTask"))
        {
            var lr = LuaInject.CallPatch("SingleBuildingDisptachTask", "SingleBuildingDisptachTask", this, buildingId, heroList);
            return;
        }
        mBuildingId = buildingId;
        mHeroList = heroList;
    }
    public override List<Hero> DispatchedHeroList 
    {
        get
        {
            return mHeroList;
        }
    }
    public override void Run()
    {
        if (LuaInject.HasPatch("SingleBuildingDisptachTask", "Run"))
        {
            var lr = LuaInject.CallPatch("SingleBuildingDisptachTask", "Run", this);
            return;
        }
        GONetworkManager.DispatchHeroToBuilding(mHeroList, mBuildingId, (JsonObject jsonData) =>
        {
            // The UI handler gets every response, failures included, before the code is checked.
            UISystem.Instance.heroChoosingUI.DispatchHeroToBuildingCallback(jsonData);
            int code = Convert.ToInt32(jsonData["code"]);
            if (code == BaseNetworkManager.CODE_OK)
            {
                // Continues the chain only when the server returned CODE_OK.
                NextTask();
            }
            else
            {
                OnError();
            }
        });
    }

    public override void NextTask()
    {
        if (LuaInject.HasPatch("SingleBuildingDisptachTask", "NextTask"))
        {
            var lr = LuaInject.CallPatch("SingleBuildingDisptachTask", "NextTask", this);
            return;
        }
        base.NextTask();
    }

    public override void OnError()
    {
        if (LuaInject.HasPatch("SingleBuildingDisptachTask", "OnError"))
        {
            var lr = LuaInject.CallPatch("SingleBuildingDisptachTask", "OnError", this);
            return;
        }
        base.OnError();
        // The building id is logged as its integer value after the base error handling.
        Debug.LogWarning("An error happened when SingleBuildingDisptachTask running, bid : " + Convert.ToInt32(mBuildingId));
    }
}
