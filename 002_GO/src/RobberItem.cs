/*
 * Fills one enemy entry on screen. Assigning Robber or InvadeTarget stores the value and runs
 * RefreshRobberDetailInfo. That method resets the soldier slots, colours the name by quality,
 * fills up to three resource slots, then calls ShouSolider to lay out one head per soldier group
 * in solider_Grid, where child 0 is never used as a soldier slot. RefreshRewards fills the reward
 * area from parallel JSON arrays and can show a sub-city tax bar. OnDrag and OnPress turn a
 * horizontal drag into a left or right swipe reported through EventRobberNomal.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SimpleJson;
using System.Linq;
using System;

public class RobberItem : MonoBehaviour
{
    public UISprite GongXun;
    public UISprite GouYu;
    public float distance;
    public Action<float> Displacement;
    public UILabel robber_name;                    //野怪名字
    public GameObject solider_Head;
    public Robber robber;
    public InvadeTarget invadetarget;
    public UIGrid solider_Grid;//兵头像的Grid,用来显示兵种信息
    public UILabel credit_label;                    //劳绩
    public UILabel jade_labe;                       //玉
    public UILabel horse_label;                     //马

    /// <summary>
    /// These three resource arrays and spriteBoxGroup are indexed 0 to 2 together by
    /// RefreshRobberDetailInfo, so each needs at least three entries.
    /// </summary>
    public UISprite[] robberResourceSpriteGroup;    //资源图标
    public UILabel[] robberResourceNameGroup;       //资源名称
    public UILabel[] robberResouceNumGroup;         //资源数量

    public HeadIconForScaleItem robber_sprite;      //头像
    public UISprite[] spriteBoxGroup;               //底框
    public bool openRobber = false;                 //是否是野怪界面
    public bool openInvade = false;
    public UILabel qiZhi;                           //旗帜属性
    public UISprite qizhiSprite;                    //旗帜属性的图标
    public UILabel cityText;                        //侵略界面部队占领情况简介

    public GameObject foodObj;                      //部队体力
    public GameObject horseObj;                     //马匹数量
    public UISlider foodSlider;                     //体力值
    public UILabel foodNum;                         //体力

    public UISprite[] rewardIcons;
    public UILabel[] rewardLabels;
    public GameObject rewardHorse;
    public GameObject gainSubCity;
    public UISprite subCityBuildIcom;
    public UISprite subCityResIcon;
    public GameObject subCityResBar;
    public UILabel subCityResNumLabel;
 
    //red color
    public const string colorRed = "[F63128FF]";
    //purple color
    public const string colorPurple = "[8B26CAFF]";
    //green color
    public const string colorGreen = "[48A12DFF]";
    //blue color
    public const string colorBlue = "[3C4EEDFF]";
    //yellow color
    public const string colorYellow = "[FFCC24FF]";

    public UILabel invadeGroudTimeText;             //侵略界面的占领时间
    public GameObject lizi;                         //粒子
    public UILabel XiaohaoLabel;                    //消耗体
    public UILabel XiaohaoNumLabel;

    /// <summary>
    /// The Robber setter calls this on null without a null check, so it must be assigned before
    /// Robber is cleared.
    /// </summary>
    public System.Action ClearnSolider;
    public PreBattleUI preBattleUI;
    public List<ArmyGroup> soldierList = new List<ArmyGroup>();
    public void Awake()
    {
        // If a Lua patch is registered for this class and method name, it receives this object and
        // the arguments and the C# body is skipped; every method below follows the same rule.
        if (LuaInject.HasPatch("RobberItem", "Awake")) { LuaInject.CallPatch("RobberItem", "Awake", new object[] { this }); return; }

        preBattleUI = UISystem.Instance.preBattleUI;
        // Starts at 1 because grid child 0 is never a soldier slot; ShouSolider fills child i+1
        // for soldier group i.
        for (int i = 1; i < solider_Grid.transform.childCount; i++)
        {
            solider_Grid.transform.GetChild(i).gameObject.SetActive(false);
        }
    }

    public Robber Robber
    {
        get { return robber; }
        set
        {
            // A null value keeps the old robber reference and only invokes ClearnSolider.
            if (value != null)
            {
                robber = value;
                openRobber = true;
                RefreshRobberDetailInfo();
            }
            else
            {
                ClearnSolider();
            }
        }
    }

    public InvadeTarget InvadeTarget
    {
        get { return invadetarget; }
        set
        {
            // RefreshRobberDetailInfo reads Robber, not invadetarget, for the name, resources and
            // soldiers.
            if (value != null)
            {
                invadetarget = value;
                openInvade = true;
                RefreshRobberDetailInfo();
            }
            else
            {
                soldierList.Clear();
                //清理掉栏位下面的兵
                for (int i = 1; i < solider_Grid.transform.childCount; i++)
                {
                    // Destroy is deferred to the end of the frame, so childCount stays fixed while
                    // this loop walks children 1 and up.
                    Destroy(solider_Grid.transform.GetChild(i).gameObject);
                }
            }
        }
    }
    //刷新野怪信息
    public void RefreshRobberDetailInfo()
    {
        if (LuaInject.HasPatch("RobberItem", "RefreshRobberDetailInfo")) { LuaInject.CallPatch("RobberItem", "RefreshRobberDetailInfo", new object[] { this }); return; }

        // Hides every soldier slot first so heads from a previous robber do not stay visible;
        // ShouSolider re-activates only the slots it fills.
        soldierList.Clear();

        for (int i = 1; i < solider_Grid.transform.childCount; i++)
        {
            solider_Grid.transform.GetChild(i).gameObject.SetActive(false);
        }

        string preFix = TextManager.GetText("robber");
        // Only qualities -1, 0 and 1 set the name, in green, blue and purple; any other value
        // leaves the label's previous text.
        switch (Robber.quality)
        {
            case -1:
                robber_name.text = string.Format("[b]{0}{1}{2}[-]", colorGreen, preFix, Robber.name);
                break;
            case 0:
                robber_name.text = string.Format("[b]{0}{1}{2}[-]", colorBlue, preFix, Robber.name);
                break;
            case 1:
                robber_name.text = string.Format("[b]{0}{1}{2}[-]", colorPurple, preFix, Robber.name);
                break;
        }

        // There are three fixed slots, and slot i is filled when ress has more than i entries: two
        // resources fill slots 0 and 1 and hide slot 2, and a fourth resource is never shown.
        for (int i = 0; i < 3; i++)
        {
            if (robber.ress.Count > i)
            {
                robberResourceSpriteGroup[i].spriteName = robber.ress[i].ResourceData.Image;
                robberResourceSpriteGroup[i].MakePixelPerfect();
                robberResouceNumGroup[i].text = robber.ress[i].Count.ToString();
                // The box sprite name comes from the resource quality; for example, quality 3
                // gives bag_icon03.
                spriteBoxGroup[i].spriteName = string.Format("bag_icon0{0}", robber.ress[i].ResourceData.Quality);
                ChangeColor(robberResourceNameGroup[i], robber.ress[i].NameText, robber.ress[i].ResourceData.Quality);
                robberResourceSpriteGroup[i].gameObject.SetActive(true);
                robberResouceNumGroup[i].gameObject.SetActive(true);
                robberResourceNameGroup[i].gameObject.SetActive(true);
                spriteBoxGroup[i].gameObject.SetActive(true);
            }
            else
            {
                robberResourceSpriteGroup[i].gameObject.SetActive(false);
                robberResouceNumGroup[i].gameObject.SetActive(false);
                robberResourceNameGroup[i].gameObject.SetActive(false);
                spriteBoxGroup[i].gameObject.SetActive(false);
            }
        }
        ShouSolider(robber);
    }

    public IEnumerator Shuaxin(float value)
    {
        // Inside the coroutine, the patch's result is yielded and then the coroutine ends.
        if (LuaInject.HasPatch("RobberItem", "Shuaxin")) { yield return LuaInject.CallPatch("RobberItem", "Shuaxin", new object[] { this, value }); yield break; }

        // Waits one frame, then writes 1 before the target value, so the slider's value changes
        // even when the target equals its old value (unless both are 1).
        yield return null;
        foodSlider.value = 1f;
        foodSlider.value = value;
    }

    /// <summary>
    /// 改变字体颜色
    /// </summary>
    /// <param name="namelabe">UILabel</param>
    /// <param name="name">资源名称</param>
    /// <param name="color">color</param>
    public void ChangeColor(UILabel namelabe, string name, int color)
    {

        if (LuaInject.HasPatch("RobberItem", "ChangeColor")) { LuaInject.CallPatch("RobberItem", "ChangeColor", new object[] { this, namelabe, name, color }); return; }


        // Colour values 0 to 4 choose the tag; for example, 2 gives colorBlue + name + [-]. Any
        // other value leaves the label unchanged.
        switch (color)
        {
            case 0:     //白色
                namelabe.text = name;
                break;
            case 1:
                namelabe.text = colorGreen + name + "[-]";      //绿色
                break;
            case 2:
                namelabe.text = colorBlue + name + "[-]";       //蓝色
                break;
            case 3:
                namelabe.text = colorPurple + name + "[-]";     //紫色
                break;
            case 4:
                namelabe.text = colorYellow + name + "[-]";     //黄色
                break;
        }
    }


    //野怪
    public void ShouSolider(Robber robber)
    {

        if (LuaInject.HasPatch("RobberItem", "ShouSolider")) { LuaInject.CallPatch("RobberItem", "ShouSolider", new object[] { this, robber }); return; }


        // Group i uses grid child i+1 when it exists and otherwise clones solider_Head into the
        // grid. With 4 grid children and 5 groups, groups 0 to 2 reuse children 1 to 3, and groups
        // 3 and 4 are added.
        List<SoldierId> soldierIDList = robber.sIdList.ToList();
        int Soldierlength = soldierIDList.Count;
        int slidergrid = solider_Grid.transform.childCount;
        for (int i = 0; i < Soldierlength; i++)
        {
            if (slidergrid - 1 > i)
            {
                GameObject robberSolider = solider_Grid.transform.GetChild(i + 1).gameObject;
                // In each slot, child 0 is the count label and child 1 is the icon sprite.
                UILabel soldierNum = robberSolider.transform.GetChild(0).GetComponent<UILabel>();
                UISprite soldierICON = robberSolider.transform.GetChild(1).GetComponent<UISprite>();
                robberSolider.SetActive(true);
                // The sprite name joins the soldier id and the level; for example, id 1002 with
                // level 3 gives soldier_10023.
                soldierICON.spriteName = string.Format("soldier_{0}{1}", System.Convert.ToInt32(soldierIDList[i]), robber.elvList[i]);
                soldierICON.MakePixelPerfect();
                if (System.Convert.ToInt32(soldierIDList[i]) == 1001)//侵略界面，将囚车放大
                {
                    soldierICON.transform.localScale = new Vector3(0.55f, 0.55f);
                    soldierNum.transform.localPosition = new Vector3(31f, -26f, 0f);
                }
                else
                {
                    soldierICON.transform.localScale = new Vector3(0.5f, 0.5f);
                    // A reused slot may have held the enlarged 1001 layout before, so the label
                    // goes back to the template label's position.
                    soldierNum.transform.localPosition = solider_Head.transform.GetChild(0).localPosition;
                }
                soldierNum.text = robber.numList[i].ToString();
            }
            else
            {
                // Once i reaches slidergrid - 1, every later group also takes this branch.
                GameObject robberSolider = NGUITools.AddChild(solider_Grid.gameObject, solider_Head);
                UILabel soldierNum = robberSolider.transform.GetChild(0).GetComponent<UILabel>();
                UISprite soldierICON = robberSolider.transform.GetChild(1).GetComponent<UISprite>();
                robberSolider.SetActive(true);
                soldierICON.spriteName = string.Format("soldier_{0}{1}", System.Convert.ToInt32(soldierIDList[i]), robber.elvList[i]);
                soldierICON.MakePixelPerfect();
                if (System.Convert.ToInt32(soldierIDList[i]) == 1001)//侵略界面，将囚车放大
                {
                    soldierICON.transform.localScale = new Vector3(0.55f, 0.55f);
                    soldierNum.transform.localPosition = new Vector3(31f, -26f, 0f);
                }
                else
                {
                    // A fresh clone already has the template's label position, so only the scale
                    // is set.
                    soldierICON.transform.localScale = new Vector3(0.5f, 0.5f);
                }
                soldierNum.text = robber.numList[i].ToString();
            }
        }
        // Re-lays out the grid after slots were activated or added.
        solider_Grid.Reposition();
    }

    public void ItemOnClick()
    {

        if (LuaInject.HasPatch("RobberItem", "ItemOnClick")) { LuaInject.CallPatch("RobberItem", "ItemOnClick", new object[] { this }); return; }


		if (!GameSystem.Instance.CheckHasArmy(-1)) return;
    }

    //宝箱界面奖励方法
    public void RefreshRewards(JsonObject rewards, JsonObject winSub)
    {

        if (LuaInject.HasPatch("RobberItem", "RefreshRewards")) { LuaInject.CallPatch("RobberItem", "RefreshRewards", new object[] { this, rewards, winSub }); return; }

        // type, id and num are parallel arrays, all read at the same index i.
        JsonArray Arraytype = rewards["type"] as JsonArray;
        JsonArray ArrayId = rewards["id"] as JsonArray;
        JsonArray Arraynum = rewards["num"] as JsonArray;
        for (int i = 0; i < Arraytype.Count; i++)
        {
            // With a captured sub-city only the first two rewards are shown; the loop also stops
            // when rewardLabels runs out, and rewardIcons is indexed the same way.
            if ((i == 2 && winSub != null) || i >= rewardLabels.Length) break;
			// Type 5 uses a fixed icon and the exploit text and reads only num. Other types build
			// their icon and name keys from the id; for example, id 7 gives resource_7 and
			// resource_name_7.
			if (System.Convert.ToInt32(Arraytype[i]) == 5)//勋章
            {
                rewardIcons[i].spriteName = "resource_9002";
                rewardIcons[i].MakePixelPerfect();
                rewardLabels[i].text = string.Format("{0} +{1}", TextManager.GetText("exploit"), System.Convert.ToInt32(Arraynum[i]));
            }
            else
            {
                rewardIcons[i].spriteName = string.Format("resource_{0}", System.Convert.ToInt32(ArrayId[i]));
                rewardIcons[i].MakePixelPerfect();
                rewardLabels[i].text = string.Format("{0} +{1}", TextManager.GetText("resource_name_" + System.Convert.ToInt32(ArrayId[i])), System.Convert.ToInt32(Arraynum[i]));
            }
        }
        // Without winSub the horse reward object shows; with winSub the sub-city panel replaces
        // it.
        if (winSub == null)
        {
            rewardHorse.SetActive(true);
            gainSubCity.SetActive(false);
        }
        else//需要获取分城显示
        {
            rewardHorse.SetActive(false);
            gainSubCity.SetActive(true);
			int resID = System.Convert.ToInt32(winSub["taxResID"]);
            subCityResIcon.spriteName = "resource_" + resID;
            SubData data = DataManager.GetSubData(System.Convert.ToInt32(winSub["sublv"]));
            // elapsedTime is server time minus taxTime*0.001. The count is elapsedTime*60 times
            // the rate for taxResID in the sub-city level's data, truncated. For example, 2.5*60*4
            // = 600, shown as 600/1200 with a bar scale of 0.5 when MaxResource is 1200.
            float elapsedTime = System.Convert.ToSingle(GameSystem.GetCurrentServerTime() - System.Convert.ToInt64(winSub["taxTime"]) * 0.001);
			int currentTaxNum = (int)(elapsedTime*60 * data.resIdToNum[resID]);
			subCityResNumLabel.text = string.Format("{0}/{1}",currentTaxNum,data.MaxResource);
            subCityResBar.transform.localScale = new Vector3((float)currentTaxNum / (float)data.MaxResource, 1, 1);
        }
    }

    /// <summary>
    /// Holds the horizontal delta of the most recent drag event, not a running total, and is 0 when
    /// no drag qualified.
    /// </summary>
    public float normal=0f;
    /// <summary>
    /// Gates the recording of drags; it is cleared on a swipe release and set again by the
    /// EventRobberNomal callback or by the next press.
    /// </summary>
    public bool isdrag = true;
    /// <summary>
    /// Receives the swipe direction and a callback that sets isdrag.
    /// </summary>
    public Action<RobberNormal,Action<bool>> EventRobberNomal;

    public void OnDrag(Vector2 delta)
    {
        if (LuaInject.HasPatch("RobberItem", "OnDrag")) { LuaInject.CallPatch("RobberItem", "OnDrag", new object[] { this, delta }); return; }

        // Reset on every drag event, so only the latest non-zero x delta counts, and only while
        // isdrag is true.
        normal = 0f;
        if (delta.x != 0 && isdrag)
        {
            normal = delta.x;
        }
    }

    public void OnPress(bool ison)
    {
        if (LuaInject.HasPatch("RobberItem", "OnPress")) { LuaInject.CallPatch("RobberItem", "OnPress", new object[] { this, ison }); return; }

        // On release after a recorded drag, a leftward delta such as -12 reports
        // RobberNormal.Right and a rightward delta reports RobberNormal.Left.
        if (!ison && normal!=0)
        {
            // Blocks further drags until the handler's callback re-enables them, or until the next
            // press, which takes the else branch.
            isdrag = false;
            if (normal < 0)
            {
                if (EventRobberNomal != null)
                    EventRobberNomal(RobberNormal.Right, (bool t) => 
                    {
                        isdrag = t;
                    });
            }
            else if (normal > 0)
            {
                if (EventRobberNomal != null)
                    EventRobberNomal(RobberNormal.Left, (bool t) =>
                    {
                        isdrag = t;
                    });
            }
            normal = 0f;
        }
        else
        {
            isdrag = true;
        }
    }
}
