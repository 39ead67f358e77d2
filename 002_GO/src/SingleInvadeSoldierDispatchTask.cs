/*
 * Holds a soldier id and a hero list as one step of a dispatch chain. Apart from the Lua patch
 * check, Run has no body, so without a patch it sends no request and calls neither NextTask nor
 * OnError. NextTask and OnError defer to the base class, and OnError also logs the soldier id.
 * Each method defers to a Lua patch when one exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJson;

public class SingleInvadeSoldierDispatchTask : SingleBaseDispatchTask
{
    public SoldierId mSoldierId;
    public List<Hero> mHeroList;

    /// <summary>
    /// When a constructor patch exists, the fields keep their defaults unless the patch sets them.
    /// </summary>
    public SingleInvadeSoldierDispatchTask(SoldierId soldierId, List<Hero> heroList)
    {
        // patch
        if (LuaInject.HasPatch("SingleInvadeSoldierDispatchTask", "SingleInvadeSoldierDispatchTask"))
        {
            var lr = LuaInject.CallPatch("SingleInvadeSoldierDispatchTask", "SingleInvadeSoldierDispatchTask", this, soldierId, heroList);
            return;
        }
        mSoldierId = soldierId;
        mHeroList = heroList;
    }
    public override List<Hero> DispatchedHeroList
    {
        get
        {
            return mHeroList;
        }
    }
    /// <summary>
    /// With no patch, this returns without doing anything.
    /// </summary>
    public override void Run()
    {
        if (LuaInject.HasPatch("SingleInvadeSoldierDispatchTask", "Run"))
        {
            var lr = LuaInject.CallPatch("SingleInvadeSoldierDispatchTask", "Run", this);
            return;
        }
    }

    public override void NextTask()
    {
        if (LuaInject.HasPatch("SingleInvadeSoldierDispatchTask", "NextTask"))
        {
            var lr = LuaInject.CallPatch("SingleInvadeSoldierDispatchTask", "NextTask", this);
            return;
        }
        base.NextTask();
    }

    public override void OnError()
    {
        if (LuaInject.HasPatch("SingleInvadeSoldierDispatchTask", "OnError"))
        {
            var lr = LuaInject.CallPatch("SingleInvadeSoldierDispatchTask", "OnError", this);
            return;
        }
        base.OnError();
        // The soldier id is logged as its integer value after the base error handling.
        Debug.LogWarning("An error happened when SingleInvadeSoldierDispatchTask running, sid : " + Convert.ToInt32(mSoldierId));
    }
}
