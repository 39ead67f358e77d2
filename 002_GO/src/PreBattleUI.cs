/*
 * Runs the robber pre-battle screen. When the screen is shown, it picks the gained hero with the
 * highest wisdom and requests the robber list from the server with that hero's id. It then parses
 * the reply into Robber objects held both in GameSystem.storeRobberItemDic and in robberList. The
 * robbers are paged in a UIWrapContent, one page per robber, with pages 700 units apart. The
 * Sweep, Persuade and Attack buttons all go through RobberStatCallBack, which either sends a
 * network request or enters a battle. After a successful sweep or persuasion,
 * Event_RobberCountChanged drops the robber, and RobberMopUpNextStep rebuilds the pager and
 * adjusts the page index dic. Almost every method first asks LuaInject for a patch under uiName;
 * if one exists, it hands the call over and skips its own body.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BeltaVel;
using BeltaVel.Tool;
using SimpleJson;

public class PreBattleUI : BaseUI
{
    public const int GET_ROBBER_COUNT_ONCE = 3;
    /// <summary>
    /// Key under which every LuaInject patch for this screen is looked up.
    /// </summary>
    public const string uiName = "PreBattleUI";
    public Transform recycle;
    
    public UILabel SearchCountdown;
	public GameObject preBattleGrid;
	public UILabel filpNum;
	public GameObject robberPrefab;
    /// <summary>
    /// Raised with a robber id after a sweep or persuasion succeeds. While RobberCountChangFun is
    /// attached, it removes that robber from both collections.
    /// </summary>
    public Action<string> Event_RobberCountChanged;
    /// <summary>
    /// Static, so the battle code can read the chosen robber after this page is hidden.
    /// </summary>
    public static RobberDetailItem currentRobberItem;
    public static Robber currentRobber;
    public GameObject flipLeftButton;
    public GameObject flipRightButton;
    public GameObject robberChangeGameObj;
    /// <summary>
    /// Index of the robber page currently shown. Page n sits at x = n * -700 in the scroll view.
    /// </summary>
    public float pageCount;
    public UILabel needSaoNum;
    /// <summary>
    /// Hero id used both to fetch the robber list and as the persuading hero. It is 0 when no hero
    /// is gained, and then no fetch is made.
    /// </summary>
    public Queue<RobberItem> robberItemQue;
    public Queue<RobberItem> robberItemQueBrother;
    public List<Robber> robberList;
    public int peerHeadIconId;
    public UIWrapContent uiWrapConten;
    public UIScrollView uiScrollView;
    public List<GameObject> allRobberItemPosList;
    public SpringPanel sPringPanel;
    public int dic;
    public GameObject TriggerBGGameObject;
    public UITexture heroTexter;
    public int heroIdSendMessage;
    public UILabel heroTalk;
    /// <summary>
    /// Index into robberList of the robber marked as failed after an unsuccessful persuasion.
    /// </summary>
    public int nowListIndex;
    public UIButton GrayPersuadeButton;
    public UIButton PersuadeButton;
    public UILabel alreadyKillRobber;
    public GameObject fangdian;
    public Animation SweepTween;
    public UILabel AttackLabel;
    public UILabel SweepLabel;
    public UIWidget alphaToGrid;
    public TweenAlpha alphaGridTween;
    public static InvadeTarget currentInvadeTarget;
    public GameObject robberArmyItemPrefab;
    public List<RobberItem> robberItemList = new List<RobberItem>();
    /// <summary>
    /// Parsed by RobberHandleState as the index of the robber the action buttons act on.
    /// </summary>
    public string robberListNum = "0";
    /// <summary>
    /// False when there is at most one robber; RobberNormalLeftOrRight then ignores Left and Right
    /// and just refreshes page 0.
    /// </summary>
    public bool isDrag = true;
    public List<Hero> heroList = new List<Hero>();
    /// <summary>
    /// Chooses the persuade_talk_N / persuade_not_successful_talk_N text variant. It is reset to 1
    /// on open and randomised on each page change.
    /// </summary>
    public int shoutIndex = 1;

    /// <summary>
    /// Registers this instance as UISystem's preBattleUI, so other screens and RobberAttackCallBack
    /// can reach it.
    /// </summary>
    public void Awake()
	{
        if (LuaInject.HasPatch(uiName, "Awake"))
        {
            LuaInject.CallPatch(uiName, "Awake", new object[] { this });
            return;
        }
        UISystem.Instance.preBattleUI = this;
    }
    
    public int PeerHeadIconId
    {
        get { return peerHeadIconId; }
        set { peerHeadIconId = value; }
    }
    
    public GameObject RobberArmyItemPrefab
    {
        get { return robberArmyItemPrefab; }
    }


    public void FightCallback(JsonObject data)
    {
        if (LuaInject.HasPatch(uiName, "FightCallback"))
        {
            LuaInject.CallPatch(uiName, "FightCallback", new object[] { this, data });
            return;
        }
        // Parsing uses whatever battle type BattleManager currently holds, so that type must be
        // set before the fight data arrives.
        BattleField.Instance.ParseFightData(data, BattleManager.BattleType);
    }

    public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, Action callback)
    {
        if (LuaInject.HasPatch(uiName, "LoadRes"))
        {
            LuaInject.CallPatch(uiName, "LoadRes", new object[] { this, uiObj, loadedUI, param, callback });
            return;
        }
		// The base loader runs first, so pageGameObject exists before its name is passed to
		// ReadyForShow.
		base.LoadRes(uiObj,loadedUI,param,callback);
		UISystem.ReadyForShow(pageGameObject.name, this);
	}
    
    public override void UnLoadRes()
    {
        if (LuaInject.HasPatch(uiName, "UnLoadRes"))
        {
            LuaInject.CallPatch(uiName, "UnLoadRes", new object[] { this });
            return;
        }
        base.UnLoadRes();
        // The bundle is released and robberPrefab is dropped together, so LoadRobberPreOrInvadePre
        // loads the prefab again on the next use.
        AssetBundles.AssetBundleManager.UnloadAssetBundle("prebattleui");
        robberPrefab = null;
    }
    
    public override void OnShow(string param)
	{
        if (LuaInject.HasPatch(uiName, "OnShow"))
        {
            LuaInject.CallPatch(uiName, "OnShow", new object[] { this, param });
            return;
        }
        SoundSystem.Instance.PlayBgmPrebattle(false);
        UISystem.Instance.mainUI.ShowButtonList(false);
        ImRobber();

        // Paired with the removal in OnClose. Without that pairing, each opening would attach one
        // more ColorChnage handler.
        Player.Instance.Event_APChanged += ColorChnage;
    }
    
    public override void OnClose()
    {
        if (LuaInject.HasPatch(uiName, "OnClose"))
        {
            LuaInject.CallPatch(uiName, "OnClose", new object[] { this });
            return;
        }
        // Puts the scroll view, its clip offset and the spring target back at the first page, so
        // the next opening starts from robber 0.
        SweepTween.gameObject.SetActive(false);
        uiScrollView.transform.localPosition = Vector3.zero;
        uiScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -441);
        sPringPanel.target = Vector3.zero;
        Player.Instance.Event_APChanged-=ColorChnage;
       EventRobberCountChangedCallBack(false);
    }

    public void ColorChnage()
    {
        if (LuaInject.HasPatch(uiName, "ColorChnage"))
        {
            LuaInject.CallPatch(uiName, "ColorChnage", new object[] { this });
            return;
        }
        // The attack label turns red while the player's AP is below the cost of one robber attack.
        AttackLabel.color = Player.AP >= Constant.AP_COST_OF_ROBBER ? Color.white : Color.red;
    }
    public void HelpDialog()
    {
        if (LuaInject.HasPatch(uiName, "HelpDialog"))
        {
            LuaInject.CallPatch(uiName, "HelpDialog", new object[] { this });
            return;
        }
        UISystem.ShowHelpDialogAll("RobberUI", "help_tip_RobberUI");
    }
    
    /// <summary>
    /// Builds one page from robberPrefab under the wrap content and records it in
    /// allRobberItemPosList. robberPrefab must already be loaded, for example by
    /// LoadRobberPreOrInvadePre.
    /// </summary>
    public void AddRobberOrInvadeTarget(InvadeTarget invadetarget = null,Robber robber = null)
    {
        if (LuaInject.HasPatch(uiName, "AddRobberOrInvadeTarget"))
        {
            LuaInject.CallPatch(uiName, "AddRobberOrInvadeTarget", new object[] { this, invadetarget, robber });
            return;
        }
        RobberItem robberItem = null;
        GameObject robberPrefabGo=NGUITools.AddChild(uiWrapConten.gameObject,robberPrefab);
        robberItem = robberPrefabGo.GetComponent<RobberItem>();
        robberItem.ClearnSolider();
        robberItem.Robber = robber;
        allRobberItemPosList.Add(robberPrefabGo);
    }
    
    /// <summary>
    /// Resets the per-opening state, then starts the server fetch, whose reply arrives in
    /// GetRobberInfoFinish.
    /// </summary>
    public void ImRobber()
    {
        if (LuaInject.HasPatch(uiName, "ImRobber"))
        {
            LuaInject.CallPatch(uiName, "ImRobber", new object[] { this });
            return;
        }
        UISystem.Instance.mainUI.ShowPlayerInfoContent(false);

        shoutIndex = 1;
        // Also starts loading the chosen hero's body image into heroTexter. It returns 0 when no
        // hero is gained.
        heroIdSendMessage = SeletHeroHeadTexter();
        robberChangeGameObj.SetActive(true);
        needSaoNum.text = GameSystem.Resources[ResourceId.FreePing].Count.ToString();

        fangdian.SetActive(false);

        dic = 0;
        robberList = new List<Robber>();
        // The sweep label is red when no free sweeps are left.
        SweepLabel.color = GameSystem.Resources[ResourceId.FreePing].Count >= 1 ? Color.white : Color.red;
        alphaToGrid.alpha = 1;

        // Stale entries are cleared before the fetch; GetRobberInfoFinish clears the collections
        // again before it fills them.
        GameSystem.storeRobberItemDic.Clear();

        // With no gained hero, no request is sent and the pager stays empty.
        if (heroIdSendMessage > 0)
            GONetworkManager.GetRobberInfo(heroIdSendMessage, GetRobberInfoFinish);
    }

    public void EventRobberCountChangedCallBack(bool isOpen)
    {
        if (LuaInject.HasPatch(uiName, "EventRobberCountChangedCallBack"))
        {
            LuaInject.CallPatch(uiName, "EventRobberCountChangedCallBack", new object[] { this, isOpen });
            return;
        }
        if (isOpen)
        {
            // Attaching only while the event is empty keeps repeated fetches from subscribing
            // RobberCountChangFun more than once.
            if (Event_RobberCountChanged == null)
            {
                Event_RobberCountChanged += RobberCountChangFun;
            }
        }
        else
        {
            if (Event_RobberCountChanged == null)
            {
                Event_RobberCountChanged -= RobberCountChangFun;
                Event_RobberCountChanged = null;
            }
        }
    }
    /// <summary>
    /// Removes a robber from both the shared dictionary and robberList. An id that is not in the
    /// dictionary leaves both untouched.
    /// </summary>
    public void RobberCountChangFun(string id)
    {
        if (LuaInject.HasPatch(uiName, "RobberCountChangFun"))
        {
            LuaInject.CallPatch(uiName, "RobberCountChangFun", new object[] { this, id });
            return;
        }
        if (GameSystem.storeRobberItemDic.ContainsKey(id))
        {
            GameSystem.storeRobberItemDic.Remove(id);
            robberList.RemoveAll(o0 => o0.id == id);
        }
    }

    /// <summary>
    /// Returns the id of the gained hero with the highest FinalWisdom, breaking ties by lowest Id.
    /// For example, heroes with wisdom 80 (id 5), 80 (id 3) and 70 give id 3.
    /// </summary>
    public int SeletHeroHeadTexter()
    {
        if (LuaInject.HasPatch(uiName, "SeletHeroHeadTexter"))
        {
            return Convert.ToInt32(LuaInject.CallPatch(uiName, "SeletHeroHeadTexter", new object[] { this }));
        }
        foreach (var keyValue in GameSystem.Heros)
        {
            if (keyValue.Value.Gained)
            {
                heroList.Add(keyValue.Value);
            }
        }
        IOrderedEnumerable<Hero> heroesByWisdom = heroList.OrderByDescending(hero => hero.FinalWisdom).ThenBy(hero => hero.Id);
        List<Hero> sortedHeroList = heroesByWisdom.ToList<Hero>();
        if (sortedHeroList.Count > 0)
        {
            // The loop body returns on its first pass, so only the first hero in the sorted list
            // is used.
            for (int i = 0; i < 5; i++)
            {
                Debug.Log("获得 一个  可以使用的 ID" + sortedHeroList[i].Id);
                CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(string.Format("hero_body_{0}", sortedHeroList[i].HeroData.Image),
                                     heroTexter, false, 1f),null);
                // The body image is mirrored horizontally when the hero's Direction is 1.
                heroTexter.flip = sortedHeroList[i].HeroData.Direction == 1 ? UIBasicSprite.Flip.Horizontally : UIBasicSprite.Flip.Nothing;
                return Convert.ToInt32(sortedHeroList[i].Id);
            }
        }
        else
        {
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Appends every stored robber to robberList, then rebuilds the pager from that list.
    /// </summary>
    public void UpdateRobberListToRobberDic()
    {
        if (LuaInject.HasPatch(uiName, "UpdateRobberListToRobberDic"))
        {
            LuaInject.CallPatch(uiName, "UpdateRobberListToRobberDic", new object[] { this });
            return;
        }
        foreach(var o0 in GameSystem.storeRobberItemDic.Values)
        {
            robberList.Add(o0);
        }
        RobberCopyTwoPrefabGo();
    }

    /// <summary>
    /// UIWrapContent callback that binds the pooled item at wrapIndex to robberList[realIndex]. The
    /// item's name is set to the real index so it can be found later.
    /// </summary>
    public void InitializeItem(GameObject itemObj, int wrapIndex, int realIndex)
    {
        if (LuaInject.HasPatch(uiName, "InitializeItem"))
        {
            LuaInject.CallPatch(uiName, "InitializeItem", new object[] { this, itemObj, wrapIndex, realIndex });
            return;
        }
        if (realIndex < robberList.Count&&wrapIndex< robberList.Count)
        {
            itemObj.SetActive(true);
            RobberItem item = itemObj.GetComponent<RobberItem>();
            itemObj.name = realIndex.ToString();
            item.Robber = robberList[realIndex];
            // The check keeps a reused item from gaining a second handler each time it wraps
            // around.
            if(item.EventRobberNomal == null)
            {
                item.EventRobberNomal += RobberNormalLeftOrRight;
            }
            // Bounds are recalculated because the bound content may change the item's size.
            uiScrollView.InvalidateBounds();
        }
    }

    /// <summary>
    /// Moves one page. At the first page, Left only springs back to x 0. At the last page, Right
    /// springs back to the current page. For example, with 3 robbers at dic 2, Right springs to x
    /// -1400.
    /// </summary>
    public void RobberNormalLeftOrRight(RobberNormal normal,Action<bool> DragFinshCallback =null)
    {
        if (LuaInject.HasPatch(uiName, "RobberNormalLeftOrRight"))
        {
            LuaInject.CallPatch(uiName, "RobberNormalLeftOrRight", new object[] { this, normal, DragFinshCallback });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_switch");
        if (normal == RobberNormal.Left&& isDrag)
        {
            if (dic == 0)
            {
                sPringPanel.enabled = true;
                SpringPanel.Begin(uiScrollView.gameObject, new Vector3(0, 0f, 0f), 1f);
            }
            else
            {
                --dic;
                RobberButtonAndTetxState(dic, DragFinshCallback);
            }
        }
        else if(normal == RobberNormal.Right&& isDrag)
        {
            // This also covers a dic that points past the list after robbers were removed.
            if (dic + 1 == robberList.Count||dic >= robberList.Count)
            {
                sPringPanel.enabled = true;
                SpringPanel.Begin(uiScrollView.gameObject, new Vector3(dic * -700, 0f, 0f), 1f);
            }
            else
            {
                ++dic;
                RobberButtonAndTetxState(dic, DragFinshCallback);
            }
        }
        else
        {
            // Reached when isDrag is false, meaning a single robber, so the view is kept on page
            // 0.
            RobberButtonAndTetxState(0, DragFinshCallback);
        }
    }

    public bool aaa = false;
    /// <summary>
    /// Stores whether the current robber has not been persuaded yet. Either value hides both
    /// persuade buttons.
    /// </summary>
    public bool NowRobberIsN
    {
        set
        {
            if (LuaInject.HasPatch(uiName, "NowRobberIsN"))
            {
                LuaInject.CallPatch(uiName, "NowRobberIsN", new object[] { this, value });
                return;
            }
            aaa = value;
            if(aaa) {
                PersuadeButton.gameObject.SetActive(false);
                GrayPersuadeButton.gameObject.SetActive(false);
            }
            else
            {
                GrayPersuadeButton.gameObject.SetActive(false);
                PersuadeButton.gameObject.SetActive(false);
            }
        }
        get { return aaa; }
    }
    
    /// <summary>
    /// Rebuilds the pager from robberList: it hides all pooled items, sorts the list, sets the wrap
    /// range so items are rebound through InitializeItem, and springs back to page 0.
    /// </summary>
    public void RobberCopyTwoPrefabGo()
    {
        if (LuaInject.HasPatch(uiName, "RobberCopyTwoPrefabGo"))
        {
            LuaInject.CallPatch(uiName, "RobberCopyTwoPrefabGo", new object[] { this });
            return;
        }
        uiWrapConten.gameObject.SetActive(true);
        for (int index = 0; index < uiWrapConten.transform.childCount; index++)
        {
            uiWrapConten.transform.GetChild(index).gameObject.SetActive(false);
        }
       
        // Sorting by nPersuade ascending puts robbers with nPersuade 0 ahead of those already
        // marked 1 by a failed persuasion.
        robberList.Sort((Robber x, Robber y) =>
        {
            return x.nPersuade - y.nPersuade;
        });
        if (robberList.Count > 0)
        {
            // The first robber's text always uses variant 1. Robbers not yet persuaded get their
            // sussage value put into the talk text.
            heroTalk.text = robberList[0].nPersuade == 0 ? string.Format(TextManager.GetText(string.Format("persuade_talk_{0}",1)), robberList[0].sussage.ToString()) : TextManager.GetText(string.Format("persuade_not_successful_talk_{0}",1));
            NowRobberIsN = robberList[0].nPersuade == 0 ? true : false;

            // Arrows and dragging are only enabled with two or more robbers. On page 0 only the
            // right arrow can be shown.
            if (robberList.Count > 1)
            {
                flipLeftButton.SetActive(false);
                flipRightButton.SetActive(true);
                isDrag = true;
            }
            else
            {
                flipLeftButton.SetActive(false);
                flipRightButton.SetActive(false);
                isDrag = false;
                
            }
            filpNum.text = robberList.Count.ToString();
            uiWrapConten.minIndex = 0;
            // For example, 4 robbers give realIndex values 0 to 3.
            uiWrapConten.maxIndex = robberList.Count - 1;
            uiWrapConten.onInitializeItem = InitializeItem;
            uiWrapConten.SortBasedOnScrollMovement();

            SpringPanel.Begin(uiScrollView.gameObject, new Vector3(0, 0f, 0f), 5f);

        }
    }
    
    /// <summary>
    /// Parses the robber list reply. Only CODE_OK is handled; any other code leaves the screen as
    /// it is.
    /// </summary>
    public void GetRobberInfoFinish(JsonObject data)
    {
        if (LuaInject.HasPatch(uiName, "GetRobberInfoFinish"))
        {
            LuaInject.CallPatch(uiName, "GetRobberInfoFinish", new object[] { this, data });
            return;
        }
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("GetRobberInfoFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
           
            UISystem.Instance.cityUI.RobberCount = Convert.ToInt32(data["robberTotal"]);
            UISystem.Instance.cityUI.AlreadyKillRobberCount = Convert.ToInt32(data["nKilledRobber"]);
            alreadyKillRobber.text= UISystem.Instance.cityUI.AlreadyKillRobberCount.ToString();

            // All three collections are cleared first, so the reply fully replaces any earlier
            // list.
            GameSystem.robberDataList.Clear();
            GameSystem.storeRobberItemDic.Clear();
            robberList.Clear();
            JsonArray robberlist = data["info"] as JsonArray;
            foreach (JsonObject robberdligui in robberlist)
            {
                Robber robbers = new Robber(false,false);
                robbers.id = robberdligui["robberID"].ToString();
                robbers.nPersuade = Convert.ToInt32(robberdligui["nPersuade"]);
                robbers.sussage = Convert.ToInt32(robberdligui["odd"]);
                JsonArray chauf = robberdligui["army"] as JsonArray;
                // The army entries fill numList, elvList and sIdList in step, so the same index
                // across the three lists describes one soldier group.
                for (int chaufIndex = 0; chaufIndex < chauf.Count; chaufIndex++)
                {
                    JsonObject chauf2 = chauf[chaufIndex] as JsonObject;
                    SoldierId sID = (SoldierId)Convert.ToInt32(chauf2["sid"]);
                    int soliderNum = Convert.ToInt32(chauf2["num"]);
                    int soliderLv = Convert.ToInt32(chauf2["elv"]);
                    robbers.numList.Add(soliderNum);
                    robbers.elvList.Add(soliderLv);
                    robbers.sIdList.Add(sID);
                }

                // Adding to storeRobberItemDic uses robbers.id as the key, and RobberCountChangFun
                // later looks robbers up by that key.
                GameSystem.storeRobberItemDic.Add(robbers.id, robbers);
                robberList.Add(robbers);
                
               int robbersLevel = Convert.ToInt32(robberdligui["robberLevel"]);
                // Quality compares the robber's level with the city level: 0 means equal, 1 higher
                // and -1 lower. For example, with city level 10, a level 12 robber gets 1.
                if (robbersLevel == City.CityLevel)
                {
                    robbers.quality = 0;
                }
                else
                {
                    robbers.quality = robbersLevel > City.CityLevel ? 1 : -1;
                }

                robbers.leaderHeroId = Convert.ToInt32(robberdligui["leaderHeroID"]);
                HeroId heroId = (HeroId)(robbers.leaderHeroId);
                // A temporary Hero is built only to read the display name of the robber's leader.
                Hero tempHero = new Hero(heroId);
                robbers.name = tempHero.NameText;
                JsonObject award = robberdligui["reward"] as JsonObject;

                JsonArray type = award["type"] as JsonArray;
                JsonArray id = award["id"] as JsonArray;
                JsonArray num = award["num"] as JsonArray;
                // The type array sets the count, and id[i] with num[i] at the same index give each
                // reward resource and its amount.
                for (int i = 0; i < type.Count; i++)
                {
                    ResourceId rid = (ResourceId)Convert.ToInt32(id[i]);
                    Resource resource = new Resource(rid);
                    resource.Count = Convert.ToInt32(num[i]);
                    robbers.ress.Add(resource);
                }
            }


            // The removal handler is attached before the pager is rebuilt, so sweeps made
            // afterwards can drop robbers from the list.
            EventRobberCountChangedCallBack(true);
            RobberCopyTwoPrefabGo();
        }
    }
    
    /// <summary>
    /// Shows the time left until the next 05:00 local time. Before 05:00 this is today's 05:00;
    /// otherwise it is tomorrow's, since Today plus 29 hours. For example, at 23:00 the label shows
    /// 6 hours.
    /// </summary>
    public void RobberDownTimeShow()
    {
        if (LuaInject.HasPatch(uiName, "RobberDownTimeShow"))
        {
            LuaInject.CallPatch(uiName, "RobberDownTimeShow", new object[] { this });
            return;
        }
        DateTime nowTimeP = System.DateTime.Now;

        DateTime theNextSearchTime = System.DateTime.Today;
        if (nowTimeP.Hour >= 0 && nowTimeP.Hour < 5)
        {
            theNextSearchTime = theNextSearchTime.AddHours(5);
        }
        else
        {
            theNextSearchTime = theNextSearchTime.AddHours(29);
        }
        TimeSpan ts2 = new TimeSpan(theNextSearchTime.Ticks);
        TimeSpan ts3 = new TimeSpan(nowTimeP.Ticks);
        TimeSpan ts4 = ts2 - ts3;
        SearchCountdown.text = string.Format("{0}{1}", LocalizationTool.GetText("no_robber_time"), CommonTools.TimeToFormat2((long)ts4.TotalMilliseconds));
	}
    
    /// <summary>
    /// Returns the index of the robber to act on, or -1 when the list is empty or robberListNum is
    /// at or past its end. It also plays the press sound and shows fangdian.
    /// </summary>
    public int RobberHandleState()
    {
        if (LuaInject.HasPatch(uiName, "RobberHandleState"))
        {
            return Convert.ToInt32(LuaInject.CallPatch(uiName, "RobberHandleState", new object[] { this }));
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        fangdian.SetActive(true);
        if (robberList.Count >= 1)
        {
            // This local dic comes from robberListNum and is separate from the dic page field.
            int dic = Int32.Parse(robberListNum);
            if (dic >= robberList.Count)
            {
                return -1;
            }
            else
            {
                return dic;
            }
        }
        else
        {
            return -1;
        }
    }
    
    /// <summary>
    /// 点击马上扫荡 或者 马上说服 或者攻击攻击
    /// </summary>
    /// <param name="state"></param>
    public void RobberStatCallBack(RobberState state)
    {
        if (LuaInject.HasPatch(uiName, "RobberStatCallBack"))
        {
            LuaInject.CallPatch(uiName, "RobberStatCallBack", new object[] { this, state });
            return;
        }
        // A result of -1 skips the action entirely.
        int closeIndex = RobberHandleState();
       
        if (closeIndex > -1)
        {
            switch (state)
            {
                case RobberState.Sweep:
                    RobberSweepCallBack(robberList[closeIndex].id);
                    break;
                case RobberState.Persuade:
                    CapitulateFuctionCallBack(robberList[closeIndex].id);
                    break;
                case RobberState.Attack:
                    RobberAttackCallBack(robberList[closeIndex]);
                    break;
            }
        }
        else
        {
            return;
        }
    }
    
    public void RobberCapitulateButton()
    {
        if (LuaInject.HasPatch(uiName, "RobberCapitulateButton"))
        {
            LuaInject.CallPatch(uiName, "RobberCapitulateButton", new object[] { this });
            return;
        }
        RobberStatCallBack(RobberState.Persuade);
    }
    
    public void RobberSweepButton()
    {
        if (LuaInject.HasPatch(uiName, "RobberSweepButton"))
        {
            LuaInject.CallPatch(uiName, "RobberSweepButton", new object[] { this });
            return;
        }
       RobberStatCallBack(RobberState.Sweep);
    }
    
    public void RobberAttackButton()
    {
        if (LuaInject.HasPatch(uiName, "RobberAttackButton"))
        {
            LuaInject.CallPatch(uiName, "RobberAttackButton", new object[] { this });
            return;
        }
        RobberStatCallBack(RobberState.Attack);
    }
    
    /// <summary>
    /// Fades the grid out (1 to 0, after a 0.3 s delay, over 0.5 s), then fades it back in through
    /// PlayReverseAlphaGridForSweep.
    /// </summary>
    public void PlayForwardAlphaGridForSweep()
    {
        if (LuaInject.HasPatch(uiName, "PlayForwardAlphaGridForSweep"))
        {
            LuaInject.CallPatch(uiName, "PlayForwardAlphaGridForSweep", new object[] { this });
            return;
        }
        // Old finish handlers are cleared first, so repeated sweeps do not stack extra reverse
        // fades.
        alphaGridTween.onFinished.Clear();
        alphaGridTween.from = 1;
        alphaGridTween.to = 0;
        alphaGridTween.delay = 0.3f;
        alphaGridTween.duration = 0.5f;
        alphaGridTween.method = UITweener.Method.EaseOut;
        alphaGridTween.ResetToBeginning();
        alphaGridTween.PlayForward();
        alphaGridTween.AddOnFinished(delegate () { StartCoroutine(PlayReverseAlphaGridForSweep()); });
    }

    /// <summary>
    /// Fades the grid back in from 0 to 1 over 0.7 s.
    /// </summary>
    public IEnumerator PlayReverseAlphaGridForSweep()
    {
        if (LuaInject.HasPatch(uiName, "PlayReverseAlphaGridForSweep"))
        {
            yield return LuaInject.CallPatch(uiName, "PlayReverseAlphaGridForSweep", new object[] { this });
            yield break;
        }
        // The one-frame wait moves the tween reset out of the tween's own finish notification.
        yield return null;
        alphaGridTween.from = 0;
        alphaGridTween.to = 1;
        alphaGridTween.delay = 0;
        alphaGridTween.duration = 0.7f;
        alphaGridTween.method = UITweener.Method.EaseOut;
        alphaGridTween.ResetToBeginning();
        alphaGridTween.PlayForward();
        // Clearing after the restart means this reverse fade triggers nothing further when it
        // ends.
        alphaGridTween.onFinished.Clear();
    }
    
    /// <summary>
    /// Asks the server to sweep the robber. On success it plays the sweep effects, updates the
    /// counters, removes the robber and queues the follow-up coroutines. On failure it only hides
    /// fangdian.
    /// </summary>
    public void RobberSweepCallBack(string id)
    {
        if (LuaInject.HasPatch(uiName, "RobberSweepCallBack"))
        {
            LuaInject.CallPatch(uiName, "RobberSweepCallBack", new object[] { this, id });
            return;
        }
        GONetworkManager.RobberSweep(Convert.ToInt64(id), (data) =>
        {
            int code = Convert.ToInt32(data["code"]);
            if (BaseNetworkManager.CODE_OK == code)
            {
                PlayForwardAlphaGridForSweep();
                SoundSystem.Instance.PlayUISFX("sfx_battle1_2");
                SweepTween.gameObject.SetActive(true);
                SweepTween.enabled = true;
                // Stopping before playing restarts the Pingfei animation from its beginning, even
                // if it is still running.
                SweepTween.Stop("Pingfei");
                SweepTween.Play("Pingfei");
                UISystem.Instance.cityUI.RobberCount--;

                Player.RobberWinTimes++;
                // The robber is removed from robberList at this point, before RobberMopUpNextStep
                // resizes the pager from the shortened list.
                Event_RobberCountChanged(id);
               UISystem.Instance.rewardDlg.doubleAward = Convert.ToInt32(data["isDoubleReward"]) == 1 ? true : false;

                JsonObject reward = data["reward"] as JsonObject;

                // The server's remaining sweep count overwrites the local FreePing count and its
                // label.
                GameSystem.Resources[ResourceId.FreePing].Count = Convert.ToInt32(data["leftSweepNum"]);
                needSaoNum.text = Convert.ToInt32(data["leftSweepNum"]).ToString();
                CoroutineTool.DoCoroutine(RobberMopUpNextStep(), null);
                // The reward is granted after a 1 s delay, so it does not overlap the sweep
                // animation.
                CoroutineTool.DoCoroutine(hhh(reward),null);
            }
            else
            {
                fangdian.SetActive(false);
            }
        });


        
        
    }
    
    /// <summary>
    /// Waits one second, then hands the sweep reward to ItemHelper.
    /// </summary>
    public IEnumerator hhh(JsonObject reward)
    {
        if (LuaInject.HasPatch(uiName, "hhh"))
        {
            yield return LuaInject.CallPatch(uiName, "hhh", new object[] { this, reward });
            yield break;
        }
        yield return new WaitForSeconds(1f);
        ItemHelper.ReceiveItems(reward);
    }
    
    /// <summary>
    /// 说服 
    /// </summary>
    /// <param name="id"></param>
    public void CapitulateFuctionCallBack(string id)
    {
        if (LuaInject.HasPatch(uiName, "CapitulateFuctionCallBack"))
        {
            LuaInject.CallPatch(uiName, "CapitulateFuctionCallBack", new object[] { this, id });
            return;
        }
        // The persuading hero is heroIdSendMessage, the hero chosen in SeletHeroHeadTexter.
        // Success is read from isPersuadeOK, not from the code field.
        GONetworkManager.RobberPersuade(heroIdSendMessage, Convert.ToInt64(id), (data) =>
        {
            int code = Convert.ToInt32(data["code"]);
            if (Convert.ToInt32(data["isPersuadeOK"])==1)
            {
                SoundSystem.Instance.PlayUISFX("sfx_gain_hero");
                UISystem.Instance.cityUI.RobberCount--;
                Player.RobberWinTimes++;
               
                // As with a sweep, the persuaded robber is removed before the pager is rebuilt.
                Event_RobberCountChanged(id);
                JsonObject award = data["reward"] as JsonObject;

                ItemHelper.ReceiveItems(award);
                CoroutineTool.DoCoroutine(RobberMopUpNextStep(), null);
            }
            else
            {
                SoundSystem.Instance.PlayUISFX("sfx_gain_nothing");
                // Marking nPersuade as 1 makes the talk text below take the not-successful
                // variant. It also sorts this robber after unpersuaded ones on the next rebuild.
                robberList[nowListIndex].nPersuade = 1;
                fangdian.SetActive(false);
                heroTalk.text = robberList[nowListIndex].nPersuade == 0 ? string.Format(TextManager.GetText(string.Format("persuade_talk_{0}", shoutIndex.ToString())), robberList[nowListIndex].sussage.ToString()) : TextManager.GetText(string.Format("persuade_not_successful_talk_{0}", shoutIndex));
                GrayPersuadeButton.gameObject.SetActive(true);
                PersuadeButton.gameObject.SetActive(false);
            }
            // Runs on both outcomes and hides fangdian one second later.
            StartCoroutine(FangdianFalse());
           
        });
    }
    
    /// <summary>
    /// 攻击
    /// </summary>
    /// <param name="robber"></param>
    public void RobberAttackCallBack(Robber robber)
    {
        if (LuaInject.HasPatch(uiName, "RobberAttackCallBack"))
        {
            LuaInject.CallPatch(uiName, "RobberAttackCallBack", new object[] { this, robber });
            return;
        }
        // Without enough AP, this offers to buy AP while purchases remain; otherwise it shows a
        // message. Either way no battle starts.
        if (Player.AP < Constant.AP_COST_OF_ROBBER)
        {
            if (Player.APBuyTimes < Constant.AP_MAX_BUY_CCOUNT)
            {
                UISystem.ShowBuyApDialog(null);
                fangdian.SetActive(false);
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("stroll_left_ap_not_enough"));
                fangdian.SetActive(false);
            }
            return;
        }


        // Starts from the default legion and falls back to any available legion if that one has no
        // army or cannot be dispatched. An index of 0 means no legion can go.
        int index = Player.DefaultLegionIndex;

        if (!GameSystem.Instance.CheckHasArmy(index))
            index = Legion.GetAvailableLegionIndex();
        if (!GameSystem.Instance.CheckDispatchable(index))
            index = Legion.GetAvailableLegionIndex();

        if (index == 0)
        {
            UISystem.ShowDialog(TextManager.GetText("lock_army"));
            fangdian.SetActive(false);
            return;
        }

        BattleManager.LegionIndex = index;
        BattleManager.iJoinBattle = true;
        BattleManager.SetLeftRightArmys(true);
        GameSystem.UpdateBattleFieldMyArmys();
        // The right-side armies are emptied here, before the battle scene is entered.
        BattleManager.CurrentOriginRightArmys.Clear();
        BattleManager.CurrentRightArmys.Clear();
        // Stored statically so the AttackRobber battle can read which robber was chosen.
        currentRobber = robber;


        UISystem.Instance.preBattleUI.SetPageVisible(false, 0, 0);
        UISystem.Instance.mainUI.EnterBattleField(BattleType.AttackRobber, index);
    }
    
    /// <summary>
    /// Runs after a successful sweep or persuasion. It waits 1 s, updates the counters, resizes the
    /// pager for the new robber count and moves to a valid page.
    /// </summary>
    public IEnumerator RobberMopUpNextStep()
    {
        if (LuaInject.HasPatch(uiName, "RobberMopUpNextStep"))
        {
            yield return LuaInject.CallPatch(uiName, "RobberMopUpNextStep", new object[] { this });
            yield break;
        }
        SweepLabel.color = GameSystem.Resources[ResourceId.FreePing].Count >= 1 ? Color.white : Color.red;
        yield return new WaitForSeconds(1f);
        UISystem.Instance.cityUI.AlreadyKillRobberCount++;
        // When the boss notice is due, the screen leaves for the city instead of refreshing the
        // list.
        if(UISystem.Instance.mainUI.NeedShowBossCome)
        {
            UISystem.Instance.rewardDlg.doubleAward = false;
            UISystem.Instance.mainUI.ButtonCityOnClick();
            yield break;
        }
        UISystem.Instance.rewardDlg.doubleAward = false;
        filpNum.text = robberList.Count.ToString();
        alreadyKillRobber.text= UISystem.Instance.cityUI.AlreadyKillRobberCount.ToString();
        // With two or more robbers, the wrap range is reset so pooled items rebind to the
        // shortened list.
        if (robberList.Count >= 2)
        {
            uiWrapConten.minIndex = 0;
            uiWrapConten.maxIndex = robberList.Count - 1;
            uiWrapConten.onInitializeItem = InitializeItem;
            uiWrapConten.SortBasedOnScrollMovement();
            sPringPanel.enabled = true;
            SpringPanel.Begin(uiScrollView.gameObject, new Vector3(0, 0f, 0f), 5f);
        }
        else if (robberList.Count == 1)
        {
            // With one robber, the first two pooled items are both set to that robber at the
            // origin, and dragging is turned off. The wrap content needs at least two children
            // here.
            for (int i = 0; i < 2; i++)
            {
                uiWrapConten.transform.GetChild(i).GetComponent<UIDragScrollView>().enabled = false;
                uiWrapConten.transform.GetChild(i).gameObject.name = "0";
                uiWrapConten.transform.GetChild(i).localPosition = Vector3.zero;
                uiWrapConten.transform.GetChild(i).GetComponent<RobberItem>().Robber = robberList[0];
            }
            isDrag = false;
        }
        else
        {
            uiWrapConten.gameObject.SetActive(false);
            heroTalk.text = TextManager.GetText("robber_clean_finish");
        }

        if (dic > 0)
        {
            // If the removed robber was the last page, dic now points past the end and is reset to
            // 0. For example, with 3 robbers at dic 2, one sweep leaves a count of 2.
            if (dic >= robberList.Count)
            {
                dic = 0;
                RobberButtonAndTetxState(0);
            }
            else
            {
                // Otherwise the view stays at dic, which now shows the robber that moved into that
                // slot.
                StartCoroutine(MoveSpringPanelPos(dic));
            }
        }
        else if (dic == 0 && robberList.Count >= 1)
        {
            RobberButtonAndTetxState(0);
           
        }
        
    }

    /// <summary>
    /// Refreshes the arrows, the persuade state and the talk text for the page at index, then
    /// springs the view there. Page 0 shows only the right arrow, middle pages show both, and the
    /// last page shows only the left arrow.
    /// </summary>
    public void RobberButtonAndTetxState(int index,Action<bool> DragFinshed = null)
    {
        if (LuaInject.HasPatch(uiName, "RobberButtonAndTetxState"))
        {
            LuaInject.CallPatch(uiName, "RobberButtonAndTetxState", new object[] { this, index, DragFinshed });
            return;
        }
        shoutIndex = RandomTool.IntRange(1, 3);
        if (robberList.Count > 1 && index < robberList.Count)
        {
            if (index != 0)
            {
                if (index < robberList.Count - 1)
                {
                    flipLeftButton.SetActive(true);
                    flipRightButton.SetActive(true);
                }
                else
                {
                    flipLeftButton.SetActive(true);
                    flipRightButton.SetActive(false);
                }
            }
            else
            {
                flipLeftButton.SetActive(false);
                flipRightButton.SetActive(true);
            }
            NowRobberIsN = robberList[index].nPersuade == 0 ? true : false;
            heroTalk.text = robberList[index].nPersuade == 0 ? string.Format(TextManager.GetText(string.Format("persuade_talk_{0}", shoutIndex.ToString())), robberList[index].sussage.ToString()) : TextManager.GetText(string.Format("persuade_not_successful_talk_{0}",shoutIndex));
            fangdian.SetActive(false);
        }
        else if (robberList.Count == 1)
        {
            flipLeftButton.SetActive(false);
            flipRightButton.SetActive(false);
            NowRobberIsN = robberList[0].nPersuade == 0 ? true : false;
            heroTalk.text = robberList[0].nPersuade == 0 ? string.Format(TextManager.GetText(string.Format("persuade_talk_{0}", shoutIndex.ToString())), robberList[0].sussage.ToString()) : TextManager.GetText(string.Format("persuade_not_successful_talk_{0}", shoutIndex));
            fangdian.SetActive(false);
        }

      
        // The spring always runs, even when index is out of range and no text was updated.
        sPringPanel.enabled = true;
        SpringPanel.Begin(uiScrollView.gameObject, new Vector3(index * -700f, 0f, 0f), 5f);
        // The caller's drag-finished callback is always told true.
        if(DragFinshed!=null)
        {
            DragFinshed(true);
        }
    }

    /// <summary>
    /// 关闭pre按钮
    /// </summary>
    public void ButtonCloseOnClick()
    {
        if (LuaInject.HasPatch(uiName, "ButtonCloseOnClick"))
        {
            LuaInject.CallPatch(uiName, "ButtonCloseOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        SetPageVisible(false);
        if (UISystem.Instance.cityUI.IsTigerMachineOpen)
            UISystem.EnterCity(false);
        else
            UISystem.EnterCity(true);
    }

    /// <summary>
    /// Springs to the page at distance and refreshes its text and persuade state. The left arrow is
    /// always shown, which fits its caller here passing dic &gt; 0.
    /// </summary>
    public IEnumerator MoveSpringPanelPos(int distance)
    {
        if (LuaInject.HasPatch(uiName, "MoveSpringPanelPos"))
        {
            yield return LuaInject.CallPatch(uiName, "MoveSpringPanelPos", new object[] { this, distance });
            yield break;
        }
        sPringPanel.enabled = true;
        // Waits one frame after enabling the spring before starting the move.
        yield return null;
        SpringPanel.Begin(uiScrollView.gameObject, new Vector3(distance * -700f, 0f, 0f), 5f);
        shoutIndex = RandomTool.IntRange(1, 3);
        NowRobberIsN = robberList[distance].nPersuade == 0 ? true : false;
        heroTalk.text = robberList[distance].nPersuade == 0 ? string.Format(TextManager.GetText(string.Format("persuade_talk_{0}", shoutIndex.ToString())), robberList[distance].sussage.ToString()) : TextManager.GetText(string.Format("persuade_not_successful_talk_{0}", shoutIndex));
        if (distance + 1 != robberList.Count)
        {
            flipLeftButton.SetActive(true);
            flipRightButton.SetActive(true);
        }
        else
        {
            flipLeftButton.SetActive(true);
            flipRightButton.SetActive(false);
        }

        fangdian.SetActive(false);

    }


    /// <summary>
    /// Beyond the LuaInject patch hook this handler does nothing.
    /// </summary>
    public void ButtonFangDian()
    {
        if (LuaInject.HasPatch(uiName, "ButtonFangDian"))
        {
            LuaInject.CallPatch(uiName, "ButtonFangDian", new object[] { this });
            return;
        }
    }

    /// <summary>
    /// Hides fangdian after a one-second delay.
    /// </summary>
    public IEnumerator FangdianFalse()
    {
        if (LuaInject.HasPatch(uiName, "FangdianFalse"))
        {
            yield return LuaInject.CallPatch(uiName, "FangdianFalse", new object[] { this });
            yield break;
        }
        yield return new WaitForSeconds(1f);
        fangdian.SetActive(false);
    }

    public void LeftButtonGo()
    {
        if (LuaInject.HasPatch(uiName, "LeftButtonGo"))
        {
            LuaInject.CallPatch(uiName, "LeftButtonGo", new object[] { this });
            return;
        }
        RobberNormalLeftOrRight(RobberNormal.Left);
    }

    public void RightButton()
    {
        if (LuaInject.HasPatch(uiName, "RightButton"))
        {
            LuaInject.CallPatch(uiName, "RightButton", new object[] { this });
            return;
        }
        RobberNormalLeftOrRight(RobberNormal.Right);
    }

    /// <summary>
    /// Loads the Robberitem prefab from the prebattleui bundle only when it is not already cached,
    /// then runs callback.
    /// </summary>
    public IEnumerator LoadRobberPreOrInvadePre(Action callback)
    {
        if (LuaInject.HasPatch(uiName, "LoadRobberPreOrInvadePre"))
        {
            yield return LuaInject.CallPatch(uiName, "LoadRobberPreOrInvadePre", new object[] { this, callback });
            yield break;
        }
        if (robberPrefab == null)
        {
            AssetBundles.AssetBundleLoadAssetOperation request1 = AssetBundles.AssetBundleManager.LoadAssetAsync("prebattleui", "Robberitem", typeof(GameObject));
            // A null request ends the coroutine without calling callback, so the caller gets no
            // completion signal.
            if (request1 == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return request1;
			var Robberitem = request1.GetAsset<GameObject>();
            robberPrefab = Robberitem;
        }
        if (callback != null)
			callback();
    }

    /// <summary>
    /// The three actions that RobberStatCallBack can send for the selected robber.
    /// </summary>
    public enum RobberState
    {
        Sweep,      //扫荡
        Persuade,   //说服
        Attack      //进攻
    }
    

}
