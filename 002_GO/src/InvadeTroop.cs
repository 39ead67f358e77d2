/*
 * Static helpers for the invasion mode. GoBattle first uses GetLastOutTime to check that the
 * current server hour is outside the closed window, whose bounds are parsed by InvadeLastOutTime.
 * It then fills BattleManager with the player's legion and the enemy troops from JSON and enters
 * the battle field. The class also loads Spine soldier assets one at a time and caches them, shows
 * the invasion cooldown from server times, and computes the combat power of a troop described in
 * JSON by reusing one cached Legion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AssetBundles;
using BeltaVel;
using BeltaVel.Tool;
using Spine.Unity;
using UnityEngine;

public class InvadeTroop
{

   /// <summary>
   /// 拿到上一次出兵的时间 防止 出击时 时间的变化.
   /// </summary>
   /// <value><c>true</c> if get last out time.</value>
    public static bool GetLastOutTime(bool giveUp)
    {
        
        // A DateTime with unspecified kind is treated as UTC by ToLocalTime, so adding the
        // server's epoch milliseconds yields local wall-clock time.
        DateTime time = new DateTime(1970, 1, 1).ToLocalTime();
        DateTime now = time.AddMilliseconds(GameSystem.GetCurrentServerTimeLong());
        
        // The window includes its start and excludes its end. With begin 2 and end 5, hours 2 to 4
        // are blocked and hour 5 is allowed.
        if ((now.Hour >= Constant.invadeBeginClose )  && (now.Hour < Constant.invadeEndClose))
        {
            ReturnInvadePanel(giveUp);
            return false;
        }
        return true;
    }



    public static void ReturnInvadePanel(bool giveUp)
    {
        // The confirm callback and the close callback do the same thing: they return the Lua seek
        // panel only when giveUp is set.
        UISystem.ShowDialog(TextManager.GetText("invade_outmoded"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.normal, delegate(bool a)
        {
            if(giveUp)
                LuaFramework.Util.CallMethod("InvadeSeekUIPanel", "Return");
        }, delegate()
        {
            if(giveUp)
                LuaFramework.Util.CallMethod("InvadeSeekUIPanel", "Return");
        }, string.Empty, string.Empty, true);
        UISystem.CancelInvokeFun();
    }

    //从 服务器 请求 侵略出兵 停止时间
    public static string InvadeLastOutTime
    {
        set
        {
            // Expects text like "[2,5]". Splitting on the comma gives "[2" and "5]", and stripping
            // the brackets yields begin 2 and end 5.
            string[] arraypT = value.Split(new char[] { ',' });
            string arrayp1 = arraypT[0].Replace("[", string.Empty);
            string arrayp2 = arraypT[1].Replace("]", string.Empty);

            arrayp1.Trim();
            arrayp2.Trim();

            Constant.invadeBeginClose = Convert.ToInt32(arrayp1);
            Constant.invadeEndClose = Convert.ToInt32(arrayp2);
        }
    }


    public static void GoBattle(int lineidPK, string rewardsStr, int time, string name, int head)
    {

        // The checks run in order: time window, legion id not zero, army present, army
        // dispatchable, and at least one LueDiLing token. The first one that fails shows its
        // message and stops the sortie.
        if (GetLastOutTime(true))
        {
            if (lineidPK == 0)
            {
                UISystem.ShowDialog(TextManager.GetText("has_no_army"));
                return;
            }

            if (!GameSystem.Instance.CheckHasArmy(lineidPK))
            {
                UISystem.ShowDialog(TextManager.GetText("has_no_army"));
                return;
            }

            if (!GameSystem.Instance.CheckDispatchable(lineidPK))
            {
                UISystem.ShowDialog(TextManager.GetText("lock_army"));
                return;
            }

            if (GameSystem.Resources[ResourceId.LueDiLing].Count < 1)
            {
                UISystem.ShowDialog(TextManager.GetText("no_invade_token"));
                return;
            }

            BattleManager.LegionIndex = lineidPK;

            BattleManager.iJoinBattle = true;

            BattleManager.SetLeftRightArmys(true);
            GameSystem.UpdateBattleFieldMyArmys();

            // The enemy lists are cleared before refilling so that no soldiers carry over from an
            // earlier battle.
            BattleManager.CurrentOriginRightArmys.Clear();
            BattleManager.CurrentRightArmys.Clear();
            //data according to servicefeedback
            SimpleJson.JsonArray rewards = (SimpleJson.JsonArray)SimpleJson.SimpleJson.DeserializeObject(rewardsStr);
            InvadeTarget curTar = new InvadeTarget();
            BattleField.ParseArmyBaseDatas(rewards, curTar.soldiers, curTar.originSoldiers);//戰利品
            curTar.name=name; 
            curTar.headIconId = head;
            

            PreBattleUI.currentInvadeTarget = curTar;

            // Each parsed origin soldier goes into both the origin list and the current list, so
            // both start with the same enemy troops.
            foreach (var e in curTar.originSoldiers)
            {
                BattleManager.CurrentOriginRightArmys.Add(e);
                BattleManager.CurrentRightArmys.Add(e);
            }

            UISystem.Instance.mainUI.EnterBattleField(BattleType.Invade, lineidPK);
            UISystem.ShowTimeDownlog(time, true);

        }
    }

    //于 战争 标志的方法而已 
    public static long SeletHeroHeadTexter()
    {
        //从 武将界面 开始 寻找 武将的 数据 并排序之.
        List<Hero> tempListHero = new List<Hero>();

        foreach (KeyValuePair<HeroId,Hero> kv in GameSystem.Heros)
        {
            if (kv.Value.Gained)
            {
                tempListHero.Add(kv.Value);
            }
        }

        IEnumerable<Hero> result;
        // Gained heroes are ranked by FinalWisdom, highest first, and ties are broken by ascending
        // Id.
        result = tempListHero.OrderByDescending(hero => hero.FinalWisdom).ThenBy(hero => hero.Id);
        List<Hero> sortedHeroList =  result.ToList<Hero>();
        if(sortedHeroList.Count>0)
        {
            // The loop returns during its first pass, so the result is always the top-ranked
            // hero's id. It returns 0 when no hero is gained.
            for (int i = 0; i < 5;i++ )
            {
                Debug.Log("获得 一个  可以使用的 ID" + sortedHeroList[i].Id);

                return Convert.ToInt64(sortedHeroList[i].Id);
            }
        }
        else
        {
            return 0;
        }
        return 0;

    }

    //进攻目标的 得分颜色显示  在 侵略 
    public static void GreatColor(GameObject sprite, int info)
    {
        // info selects a row of colorList, and the RGB values from 0 to 255 are divided by 255.
        // For example, row 2 gives roughly (0.996, 0, 0). Valid indices are 0 to 8.
        Color tempColor = new Color(colorList[info, 0] / 255.0f, colorList[info, 1] / 255.0f, colorList[info, 2] / 255.0f, 1.0f);
        sprite.GetComponent<UISprite>().color = tempColor;
    }

    public static Dictionary<int, SkeletonDataAsset> soldierAnimAssets = new Dictionary<int, SkeletonDataAsset>();
    public static int[] soliderIDOne = new int[]{1001,1002,1003,1004,1005};
    //进攻目标的 得分颜色显示  在 侵略 
    public static float[,] colorList = new float[,]{
        { 255, 255, 255 },
        { 63, 203, 35 },
        { 254, 0, 0 },
        { 53, 105, 238 },
        { 0, 255, 149 },
        { 192, 53, 238 },
        { 255, 255, 255 },
        { 255, 169, 38 },
        { 245, 233, 37 }

    };

    public static void LoadSoliderAssets()
    {
        // Returns as soon as any asset is cached, so a partial load is not restarted here.
        if (soldierAnimAssets != null && soldierAnimAssets.Count > 0)
            return;
        CoroutineTool.DoCoroutine(LoadSkeletonDataAsset());
    }

    public static IEnumerator LoadSkeletonDataAsset()
    {
        AssetBundleLoadAssetOperation ablao = null;
        for (int i = 0; i < soliderIDOne.Length; i++)
        {
            if (soldierAnimAssets.ContainsKey(soliderIDOne[i]))
                continue;
            // The asset name is the soldier id followed by "0": 1001 gives
            // "Soldier10010_SkeletonDataUI". Each load is awaited before the next starts, and ids
            // already cached are skipped.
            ablao = AssetBundleManager.LoadAssetAsync("soldiers10anim", string.Format("Soldier{0}0_SkeletonDataUI", soliderIDOne[i]), typeof(SkeletonDataAsset));
            yield return ablao;

            SkeletonDataAsset data = ablao.GetAsset<SkeletonDataAsset>();
            soldierAnimAssets[soliderIDOne[i]] = data;
        }
    }

    /// <summary>
    /// 请求 战役期间的  侵略  CD的时间 是否结束.
    /// </summary>
    public static void RequestInvadeCD()
    {
        GONetworkManager.GetInvadeInfo(delegate(SimpleJson.JsonObject json)
        {
            int code = Convert.ToInt32(json["code"]);
            Debug.Log(string.Format("GetInvadeInfoFinish --------------- with code:{0} data:{1}", code, json));
            // A response without an OK code changes nothing on screen. With an OK code, the
            // cooldown is shown only when nInvadeWin is above zero; otherwise the state widget is
            // hidden.
            if (BaseNetworkManager.CODE_OK == code)
            {

                int tempInvadeWin = Convert.ToInt32(json["nInvadeWin"]);

                if (tempInvadeWin > 0)
                {
                    long tInvadeBegin = Convert.ToInt64(json["tInvadeBegin"]);
                    long tInvadeEnd = Convert.ToInt64(json["tInvadeEnd"]);
                    ShowInvadeCD(tInvadeBegin,tInvadeEnd);
                }
                else 
                {
                    UISystem.Instance.mainUI.invadeStateCtrl.gameObject.SetActive(false);
                }
             }
        }
        );
    }

    /// <summary>
    /// 根据请求的时间 决定 CD剩余时间数字
    /// </summary>
    /// <param name="beginTime"></param>
    /// <param name="endTime"></param>
    public static void ShowInvadeCD(long beginTime, long endTime)
    {
        UISystem.Instance.mainUI.invadeStateCtrl.gameObject.SetActive(true);
        // The widget is activated even when the times are invalid, but it is initialized only when
        // end is after begin.
        if (endTime > beginTime)
        {
            // Both values are in milliseconds and are divided as integers before being converted
            // to float. For begin 0, end 600000 and server time 120000, the total is 600 s and the
            // remaining time is 480 s.
            long temp = (endTime - beginTime)/1000;

            long servicetime = GameSystem.GetCurrentServerTimeLong();

            float ultimatetest = ((endTime - servicetime) / 1000);

            UISystem.Instance.mainUI.invadeStateCtrl.InitCtrl(ultimatetest, CountDownState.CountDown,temp);
        }
    }

    public static void TimeNow()
    {
        // Logs the device clock, not the server time used elsewhere in this class.
        System.DateTime NTPdatetimeNow1 = System.DateTime.Now;
        Debug.LogWarning("Time Now" + NTPdatetimeNow1);
        Debug.LogWarning(NTPdatetimeNow1);
    }

    /// <summary>
    /// Built lazily on first use and then reused, with its army groups reset on each power
    /// calculation.
    /// </summary>
    public static Legion legion = null;

    /// <summary>
    /// 验证用的 侵略 计算战力
    /// </summary>
    /// <param name="legionArraydata"></param>
    /// <returns></returns>
    public static int CalculationCombatPower(string legionArraydata)
    {
        SimpleJson.JsonObject bridgeJsonObject = (SimpleJson.JsonObject)SimpleJson.SimpleJson.DeserializeObject(legionArraydata);
        SimpleJson.JsonArray troop = bridgeJsonObject["troop"] as SimpleJson.JsonArray;
        
        // One army group is created for each soldier type known when the legion is first built.
        // Their count, hero and power events recompute the legion total, so TotalPower follows
        // every change made below.
        if (legion == null)
        {
            legion = new Legion(10);
            legion.Unlocked = true;
            foreach (KeyValuePair<SoldierId, Soldier> kv in GameSystem.Soldiers)
            {
                ArmyGroup group = new ArmyGroup(new Soldier(kv.Key, true, 0)
                {
                    Unlocked = true
                });
                legion.AddArmyGroup(group);


                ////对于武将和兵的数量的改变,都引起整个军团战力的跳转
                group.Event_SoldierCountChanged += legion.ComputeTotalSelectedSoldier;
                group.Event_Heros_Changed += legion.ComputeTotalSelectedSoldier;
                group.Event_FightingPower_Changed += legion.ComputeTotalSelectedSoldier;
            }
        }

        // Clears the previous troop's data so that each call reflects only the JSON it is given.
        legion.ClearnArmGroupData();

        for (int i = 0; i < troop.Count; i++)
        {
            SimpleJson.JsonObject node = troop[i] as SimpleJson.JsonObject;

            //根据团队id取得 团队对象
            SoldierId curSid = (SoldierId)Convert.ToInt32(node["sid"]);
            // Each troop entry sets the group's soldier count, position and training level by
            // soldier id.
            ArmyGroup theArmyGrp = legion.GetArmyGroupBySoldierId(curSid);
            //该团队的士兵数量
            theArmyGrp.SoldierCount = Convert.ToInt32(node["num"]);
            theArmyGrp.Pos = Convert.ToInt32(node["pos"]); ;
            theArmyGrp.Soldier.Level = Convert.ToInt32(node["trainLv"]); ;

            SimpleJson.JsonArray heros = node["heros"] as SimpleJson.JsonArray;

            //挂在了该团队上面的武将
            List<Hero> theHerosInGroup = new List<Hero>();
            //保存武将数据到团队
            if (heros != null)
            {
                for (int hIndex = 0; hIndex < heros.Count; hIndex++)
                {

                    SimpleJson.JsonObject heroNode = heros[hIndex] as SimpleJson.JsonObject;

                    HeroId _hid = (HeroId)Convert.ToInt32(heroNode["hid"]);
                    int _hlv = Convert.ToInt32(heroNode["hlv"]);
                    int _star = Convert.ToInt32(heroNode["star"]);

                    Hero h = new Hero(_hid, _hlv, true);
                    h.Star = _star;
                    // title is optional, and without it the hero keeps the office level set by its
                    // constructor.
                    if (heroNode.ContainsKey("title"))
                    {
                        h.OfficeLevel = Convert.ToInt32(heroNode["title"]);
                    }


                    theHerosInGroup.Add(h);
                }
            }

            //相关团队的 武将列表 ,上阵武将列表 
            {
                // Heroes are assigned only when the entry lists some, so the values set by the
                // earlier clear stay for groups without heroes.
                if (theHerosInGroup.Count > 0)
                {
                    theArmyGrp.SetHerosToList(theHerosInGroup);
                }
            }

        }

        return legion.TotalPower;
    }
}
