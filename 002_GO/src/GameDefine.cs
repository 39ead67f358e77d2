/*
 * Plain data holders for battle targets. Robber describes a wild enemy with two reward slots,
 * per-group soldier lists and army data. InvadeTarget describes a city target with rewards, tax
 * timing and soldier data. Robber's constructor also raises a shared static flag when an
 * undefeated boss is created.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using SimpleJson;

public class Robber
{
    public string id ;     //野怪ID
    public string name;     //野怪名称
    public bool isBoss ;   //是否是Boss
    public int leaderHeroId;    //大本头颅
    public ResourceId rewardId1;   //奖励1资源的ID
    public int rewardCount1;    //奖励1资源的数量
    public ResourceId rewardId2;    //奖励2资源的ID
    public int rewardCount2;        //奖励2资源的数量
    public bool defeated;  //是否已被打败

    public int totalSoldierCount;   //剩余总兵数
    public int totalForce;  //总战斗力

    /// <summary>
    /// numList, elvList and sIdList are parallel: RobberItem.ShouSolider reads numList[i] and
    /// elvList[i] for each sIdList index, so both must be at least as long as sIdList.
    /// </summary>
    public List<int> numList = new List<int>();     //上阵分组兵数目
    public List<int> elvList = new List<int>();     //上阵分组兵等级
    public List<SoldierId> sIdList = new List<SoldierId>();     //上阵分组兵ID

    public List<ArmyGroup> soldiers;    //敌人的兵数据
    public List<ArmyGroup> originSoldiers ;    //存储原来敌人兵数据
    public List<Resource> ress ;     //野怪资源数据
    /// <summary>
    /// Created with capacity 5 but empty, so entries must be added before they can be indexed.
    /// </summary>
    public List<int> armyPos = new List<int>(5);
    public int quality;                    //野怪品质
    public int nPersuade;               //劝降开启等级
    public int sussage;                 //avgDamage

    /// <summary>
    /// Static, so it is shared by every Robber; the constructor here only ever sets it to true, and
    /// only for a boss that is not yet defeated.
    /// </summary>
    public static bool hasBoss = false;

    public Robber(bool isBoss = false, bool defeated = false)
    {
        // If a Lua patch is registered for this constructor, it receives the new object and the
        // arguments, and the C# initialisation below is skipped, so the lists stay null unless the
        // patch sets them.
        if (LuaInject.HasPatch("Robber", "Robber")) { LuaInject.CallPatch("Robber", "Robber", new object[] { this, isBoss, defeated }); return; }

        this.isBoss = isBoss;
        this.defeated = defeated;

        if (isBoss == true && defeated == false)
        {
            hasBoss = true;
        }

        soldiers = new List<ArmyGroup>();
        originSoldiers = new List<ArmyGroup>();
        ress = new List<Resource>();
    }
}

public class InvadeTarget
{
    public string id;
    public string name;
    public int cityLevel;
    public string cityLevelName;
    public int headIconId;
    public int rivalId;

    public List<int> types = new List<int>();
    public ResourceId rewardId1;            //奖励1资源的ID
    public int rewardCount1;    //奖励1资源的数量
    public ResourceId rewardId2;            //奖励2资源的ID
    public int rewardCount2;     //奖励2资源的数量
    public long outTime;    //征收结束时间
	public int realm;	//玩家区（文官/外交/武勋）
	public int taxResID;//产出资源ID
    public int sublv;   //分城Lv
    public float taxTime;   //征收开始时间戳
    public int maxTime;     //征收最大时间
    public int currentResNum;   //扫荡时当前资源数量

    public List<ArmyGroup> soldiers = new List<ArmyGroup>();    //敌人的兵数据
    public List<ArmyGroup> originSoldiers = new List<ArmyGroup>();    //存储原来敌人兵数据
    public List<Resource> ress = new List<Resource>();     //野怪资源数据
}
