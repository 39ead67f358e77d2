/*
 * Holds a soldier-id-to-heroes map given at construction and reports a dispatched hero list that
 * starts empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class SingleAttackCitySoldierDispatchTask : SingleBaseDispatchTask
{
    public List<Hero> mHeroList = new List<Hero>();
    public Dictionary<SoldierId,List<Hero>> mAttackCityPrepareSoldierToHeros;

    public SingleAttackCitySoldierDispatchTask(Dictionary<SoldierId, List<Hero>> soldierToHeroDict)
    {
        // The dictionary reference is kept, not copied.
        mAttackCityPrepareSoldierToHeros = soldierToHeroDict;
    }
    public override List<Hero> DispatchedHeroList { get { return mHeroList; } }

    /// <summary>
    /// 执行请求
    /// </summary>
    public override void Run()
    {
    }

}
