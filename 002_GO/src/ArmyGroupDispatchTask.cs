/*
 * Sends one army group's hero assignment to the server and, on success, applies the server's
 * result to local state before the dispatch chain moves on. Every method first asks LuaInject for
 * a patch keyed by class and method name; if one exists, the call goes to the patch and the C#
 * body is skipped. Run sends the request, and its callback commits pending slot indexes, stores
 * the heroes on the group, receives any reward, updates the group's soldier count, resyncs legion
 * power and then calls NextTask. A non-OK response code calls OnError instead.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJson;

public class ArmyGroupDispatchTask : SingleBaseDispatchTask
{
    public ArmyGroup mArmyGroup;
    public List<Hero> mHeroList;

    /// <summary>
    /// When a constructor patch exists, the fields keep their defaults unless the patch sets them.
    /// </summary>
    public ArmyGroupDispatchTask(ArmyGroup armyGroup, List<Hero> heroList)
    {
        // patch
        if (LuaInject.HasPatch("ArmyGroupDispatchTask", "ArmyGroupDispatchTask"))
        {
            var lr = LuaInject.CallPatch("ArmyGroupDispatchTask", "ArmyGroupDispatchTask", this, armyGroup, heroList);
            return;
        }
        mArmyGroup = armyGroup;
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
        if (LuaInject.HasPatch("ArmyGroupDispatchTask", "Run"))
        {
            var lr = LuaInject.CallPatch("ArmyGroupDispatchTask", "Run", this);
            return;
        }
        // The lambda captures this task, so mArmyGroup and mHeroList are read when the response
        // arrives, not when the request is sent.
        GONetworkManager.SetArmyGroupHeroData(mArmyGroup, mHeroList, (JsonObject data) =>
        {
            int code = Convert.ToInt32(data["code"]);
            Debug.Log(string.Format("SetArmyGroupHeroData.Callback --------------- with code:{0} data:{1}",code, data));
            if (code == BaseNetworkManager.CODE_OK)
            {
                //更新heroIds
                for (int i = 0; i < mHeroList.Count; i++)
                {
                    // Only a hero with a pending slot gets it committed. Clearing the flag stops a
                    // later success from applying the same index again.
                    if (mHeroList[i].TempSlotIndexValid)
                    {
                        mHeroList[i].SlotIndex = mHeroList[i].TempSlotIndex;
                        mHeroList[i].TempSlotIndexValid = false;
                    }
                }
                mArmyGroup.SetHerosToList(mHeroList);

                if (data.ContainsKey("reward"))
                {
                    JsonObject rewardJson = data["reward"] as JsonObject;
                    ItemHelper.ReceiveItems(rewardJson, false, false, false, string.Empty, null, false, null);
                }

                // 更新士兵数量
                JsonObject jlegion = data["legion"] as JsonObject;
                // A successful response must carry legion.group. Only the entry whose sid matches
                // this group's Id updates the soldier count, and the loop stops at the first
                // match.
                JsonArray groups = jlegion["group"] as JsonArray;
                for (int i = 0; i < groups.Count; i++)
                {
                    JsonObject group = groups[i] as JsonObject;
                    // Both sides go through Convert.ToInt32, so an id sent as a number and one
                    // sent as a string still compare equal.
                    if (Convert.ToInt32(mArmyGroup.Id) == Convert.ToInt32(group["sid"]))
                    {
                        mArmyGroup.SoldierCount = Convert.ToInt32(group["num"]);
                        break;
                    }
                }

                // 同步战斗力
                int lineId = Convert.ToInt32(jlegion["lineid"]);
                // The line id from the response picks which legion's power is resynced.
                GameSystem.SyncLegionPower(lineId);

                // The chain advances only after every local update above has been applied.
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
        if (LuaInject.HasPatch("ArmyGroupDispatchTask", "NextTask"))
        {
            var lr = LuaInject.CallPatch("ArmyGroupDispatchTask", "NextTask", this);
            return;
        }
        base.NextTask();
    }

    public override void OnError()
    {
        if (LuaInject.HasPatch("ArmyGroupDispatchTask", "OnError"))
        {
            var lr = LuaInject.CallPatch("ArmyGroupDispatchTask", "OnError", this);
            return;
        }
        base.OnError();
        // The warning is logged after the base handler has run.
        Debug.LogWarning("An error happened when ArmyGroupDispatchTask running");
    }
}
