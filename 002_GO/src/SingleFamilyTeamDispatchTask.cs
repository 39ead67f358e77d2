/*
 * Sends one family-team change to the server, chosen by hero count. An empty list quits the team,
 * one hero joins the target team, and a null or larger list fails at once. Family and team ids
 * come from Lua-side models. On CODE_OK the Lua-side team storage is updated before the chain
 * continues, and any other code calls OnError.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJson;

public class SingleFamilyTeamDispatchTask : SingleBaseDispatchTask
{
    public List<Hero> mHeroList;
    public SingleFamilyTeamDispatchTask(List<Hero> heroList)
    {
        mHeroList = heroList;
    }
    public override List<Hero> DispatchedHeroList { get { return mHeroList; } }

    /// <summary>
    /// 执行请求
    /// </summary>
    public override void Run()
    {
        if(mHeroList != null && mHeroList.Count <= 1)   //支持踢一个人和添加一个人
        {
            if(mHeroList.Count == 0) //队伍移除
            {
                int myFamilyId = System.Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyId")[0]);
                GONetworkManager.QuitFamilyTeam(myFamilyId, delegate (JsonObject data){

                    // The storage is only changed after a CODE_OK reply, so local team data stays
                    // as it was when the request fails.
                    int code = System.Convert.ToInt32(data["code"]);
                    Debug.Log(string.Format("QuitFamilyTeam --------------- with code:{0} data:{1}", code, data));

                    if (code == BaseNetworkManager.CODE_OK)
                    {
                        IHeroStorage storage = LuaFramework.Util.CallMethod("FamilyTeamStorage", "GetStorage")[0] as IHeroStorage;
                        // Quitting replaces the stored team with a new empty list.
                        storage.SetHerosToList(new List<Hero>());
                        NextTask();
                    }
                    else
                    {
                        OnError();
                    }


                });
            }
            else if(mHeroList.Count == 1)   //队伍添加
            {
                int myFamilyId = System.Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyId")[0]);
                int heroId = System.Convert.ToInt32(mHeroList[0].Id);
                // The target team id is read as a 64-bit value, while the family and hero ids are
                // 32-bit.
                long targetTeamId = System.Convert.ToInt64(LuaFramework.Util.CallMethod("FamilyTeamModel","GetTargetTeamId")[0]);

                GONetworkManager.JoinFamilyTeam(myFamilyId, heroId, targetTeamId, delegate(JsonObject data){

                    int code = System.Convert.ToInt32(data["code"]);
                    Debug.Log(string.Format("JoinFamilyTeam --------------- with code:{0} data:{1}", code, data));

                    if (code == BaseNetworkManager.CODE_OK)
                    {
                        IHeroStorage storage = LuaFramework.Util.CallMethod("FamilyTeamStorage", "GetStorage")[0] as IHeroStorage;
                        // After the joined hero is added, NextTask runs the next task or the
                        // chain's finish handler.
                        storage.AddHero(mHeroList[0]);

                        NextTask();
                    }
                    else
                    {
                        OnError();
                    }

                });
            }
        }
        else
        {
            // No request is sent here, so failure is reported right away.
            OnError();
        }
    }


    public override void NextTask()
    {
        base.NextTask();
    }

    /// <summary>
    /// 出错处理
    /// </summary>
    public override void OnError()
    {
        base.OnError();
        // The warning is logged after base.OnError has already reported the heroes and run
        // NextTask.
        Debug.LogWarning("An error happened when SingleFamilyTeamDispatchTask running");
    }

}
