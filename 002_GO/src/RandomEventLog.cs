/*
 * Shows one entry of the random stroll event log. It fills an NGUI panel with an icon or hero
 * portraits and a localized message picked at random for a RandomEvent, then collapses the panel
 * with a height tween. Setting RandomEvent lays out the expanded view, ShrinkBack and
 * RefreshLogLabel collapse it, and ResetLogItem restores the default sizes before the panel is
 * reused. Start hooks the show animation's end to ShowEnd and the tween's end to
 * OnTweenHeightFinish, and both report back to the tiger machine page. Each method, and the
 * HeroIconTex, ObjCount getter and RandomEvent setter, first asks LuaInject for a patch under this
 * class and member name; when one exists, the patch receives this panel and the arguments, and the
 * C# body is skipped.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 临时随机事件用表情,用于表现事件。
/// </summary>
public class RandomEventLog : MonoBehaviour
{
    /// <summary>
    /// Hero display slots. Slot 1 is the single-hero slot and the slot HeroIconTex loads into. This
    /// array, heroTextures, heroNameLabels and outlineSprites are indexed in parallel by the same
    /// slot number, so each needs at least two entries and none may be shorter than this one.
    /// </summary>
    public GameObject[] heroScales;
    /// <summary>
    /// 随机事件英雄图片。
    /// </summary>
    public UITexture[] heroTextures;
    /// <summary>
    /// 随机事件英雄名字标签。
    /// </summary>
    public UILabel[] heroNameLabels;
    /// <summary>
    /// 随机事件英雄边框。
    /// </summary>
    public UISprite[] outlineSprites;
    /// <summary>
    /// 英雄个数标签。
    /// </summary>
    public UILabel countLabel;
    /// <summary>
    /// 随机事件资源图标。
    /// </summary>
    public UISprite resourceSprite;
    /// <summary>
    /// 表情的底板。
    /// </summary>
    public UISprite background;
    /// <summary>
    /// 随机事件展示消息文字标签。
    /// </summary>
    public UILabel eventLabel;
    // 随机事件拖拽滑框。
    public UIDragScrollView dragScrollView;
    // 调整RandomEventLog标签高度的tween
    public TweenHeight heightTween;
    // 动画控制
    public UIAnimation uiAnimation;

    // 排序编号
    public int sortID;

    /// <summary>
    /// Plain accessor over the public sortID field, with no checks or side effects.
    /// </summary>
    public int SortID
    {
        get
        {
            return this.sortID;
        }
        set
        {
            this.sortID = value;
        }
    }

    /// <summary>
    /// 随机事件展示消息文本。
    /// </summary>
    public string EventTex
    {
        set
        {
            // Write-only. The RandomEvent setter, RefreshLogLabel and ShowSilenceStrollInfo all
            // set the message through this property.
            this.eventLabel.text = value;
        }
    }

    /// <summary>
    /// 随机游历出现英雄名字文本。
    /// </summary>
    public string HeroNameTex
    {
        set
        {
            // The same name goes to every slot's label, whether or not that slot is currently
            // shown.
            for (int i = 0; i < this.heroNameLabels.Length; i++)
            {
                this.heroNameLabels[i].text = value;
            }
        }
    }

    /// <summary>
    /// 随机游历出现英雄头像纹理。
    /// </summary>
    public string HeroIconTex
    {
        set
        {
            if (LuaInject.HasPatch("RandomEventLog", "HeroIconTex"))
            {
                object res = LuaInject.CallPatch("RandomEventLog", "HeroIconTex", new object[2] { this, value });
                return;
            }
            string texName = value;
            // The asset name is the hero image value with a prefix, so an image value of 12 loads
            // hero_body_12.
            string path = string.Format("hero_body_{0}", texName);
            // Loading runs as a coroutine and returns at once. The texture arrives in slot 1
            // first, and only in the callback is it copied to the other slots and every texture
            // object activated.
            BeltaVel.Tool.CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(path, heroTextures[1], false, 1, (texture) =>
            {
                for (int j = 0; j < heroTextures.Length; j++)
                {
                    // The copy source is slot 1's texture, because slot 1 is the target the loader
                    // was given.
                    heroTextures[j].mainTexture = heroTextures[1].mainTexture;
                    heroTextures[j].gameObject.SetActive(true);
                }
            }));
        }
    }

    /// <summary>
    /// 随机游历出现英雄头像边框图片。
    /// </summary>
    public string HeroIconOutlineTex
    {
        set
        {
            // One outline sprite name is applied to all slots, so every visible portrait shares
            // the same frame.
            for (int i = 0; i < this.outlineSprites.Length; i++)
            {
                this.outlineSprites[i].spriteName = value;
            }
        }
    }

    /// <summary>
    /// 游历事件发生对象的数量。
    /// </summary>
    public int ObjCount
    {
        get
        {
            if (LuaInject.HasPatch("RandomEventLog", "ObjCount"))
            {
                object res = LuaInject.CallPatch("RandomEventLog", "ObjCount", new object[1] { this });
                return System.Convert.ToInt32(res);
            }
            // Reads the count back from the label text the setter writes. "x 3" splits into "x"
            // and "3", the x token is dropped, and "3" converts to 3. Any remaining tokens are
            // joined, so "x 1 2" gives 12. If nothing is left, Convert.ToInt32 throws a
            // FormatException.
            string[] strArr = countLabel.text.Split(' ');
            string text = string.Empty;
            for (int i = 0; i < strArr.Length; i++)
            {
                if (strArr[i] != "x" && strArr[i] != "X")
                {
                    text += strArr[i];
                }
            }
            return System.Convert.ToInt32(text);
        }
        set
        {
            // Writes the "x N" form that the getter parses, so setting 5 and reading back yields
            // 5.
            this.countLabel.text = string.Format("x {0}", value);
        }
    }

    // 随机游历事件数据。
    public RandomEvent randomEvent;

    // 随机事件数据库。
    public List<RandomEvent> randomEventList = new List<RandomEvent>();

    /// <summary>
    /// 随机游历事件。
    /// </summary>
    public RandomEvent RandomEvent
    {
        get
        {
            return randomEvent;
        }
        set
        {
            if (LuaInject.HasPatch("RandomEventLog", "RandomEvent"))
            {
                object res = LuaInject.CallPatch("RandomEventLog", "RandomEvent", new object[2] { this, value });
                return;
            }
            // The event is stored before layout, because ShrinkBack and ItemOnClick later read it
            // to choose between the hero and non-hero handling.
            randomEvent = value;
            // Every setup resets the label pivot and position and hides slot 1. A panel last used
            // for a hero therefore starts without a portrait, and the hero cases turn it back on
            // through ShowHeroScale(1).
            this.eventLabel.pivot = UIWidget.Pivot.Left;
            this.eventLabel.transform.localPosition = new Vector3(-159, 132, 0);
            this.heroScales[1].SetActive(false);
            // Each case picks an icon or portraits and a message key whose numeric suffix is drawn
            // by RandomTool.IntRange, mostly bounded by a per-type Constant. Types without a case
            // change nothing beyond the pivot, position and slot 1 above, so the previous text and
            // icon stay.
            switch (this.randomEvent.type)
            {
                case RandomEventType.FindResource:
                case RandomEventType.FindDoubleResource:
                    // 隐藏显示英雄的面板
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = randomEvent.resource.SpriteNameText;
                    resourceSprite.MakePixelPerfect();
                    // The resource name key uses the numeric resource id; for example, id 3 looks
                    // up resource_name_3.
                    string resourceName = TextManager.GetText(string.Format("resource_name_{0}", (int)randomEvent.resource.Id));
                    // Single and double finds draw from separate text pools with their own upper
                    // bounds. Both templates receive the resource name as {0} and itemAddCount as
                    // {1}.
                    if (this.randomEvent.type == RandomEventType.FindResource)
                    {
                        int textIndex = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_RESOURCE_GET_MAX_NUMBER);
                        EventTex = string.Format(TextManager.GetText(string.Format("event_resource_get_{0}", textIndex)),
                                                    resourceName, randomEvent.itemAddCount);
                    }
                    else
                    {
                        int textIndex = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_RESOURCE_GET2_MAX_NUMBER);
                        EventTex = string.Format(TextManager.GetText(string.Format("event_resource_get_double_{0}", textIndex)),
                                                    resourceName, randomEvent.itemAddCount);
                    }
                    break;
                case RandomEventType.FindHero:
                case RandomEventType.FindHeroCard:
                    this.resourceSprite.gameObject.SetActive(false);
                    this.ShowHeroScale(1);
                    // Height 180 matches the fixed height ShrinkBack keeps for hero events.
                    this.background.height = 180;
                    this.HeroIconTex = this.randomEvent.hero.HeroData.Image;
                    this.ObjCount = 1;
                    // The outline index is 4 minus the hero's quality, so quality 4 selects entry
                    // 0 and quality 1 selects entry 3.
                    this.HeroIconOutlineTex = Constant.qualityOutlineSpriteNameArray[4 - this.randomEvent.hero.HeroData.Quality];
                    HeroNameTex = this.randomEvent.hero.NameTextE0;
                    int evtTextIndex = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_HERO_GET_MAX_NUMBER);
                    string con = this.randomEvent.hero.NameTextE0;
                    string own = string.Empty;
                    // Looks up the player's copy of this hero. With at most one card the "get"
                    // text is used, otherwise the "own" text. Both get the hero name as {0} and an
                    // empty string as {1}, and share the same random suffix.
                    if (GameSystem.Heros[this.randomEvent.hero.Id].HeroCard.Count <= 1)
                    {
                        EventTex = string.Format(TextManager.GetText(string.Format("event_hero_get_{0}", evtTextIndex)),
                                                    con, own);
                    }
                    else
                    {
                        EventTex = string.Format(TextManager.GetText(string.Format("event_hero_own_{0}", evtTextIndex)),
                                                    con, own);
                    }
                    break;
                case RandomEventType.FindRobber:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = string.Format("resource_{0}", 4444);
                    resourceSprite.MakePixelPerfect();
                    int evtTextIndexBand = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_ROBBER_MAX_NUMBER);
                    EventTex = TextManager.GetText(string.Format("event_bandit_{0}", evtTextIndexBand));

                    // Besides showing text, this type is registered with the tiger machine page
                    // through AddEventItem. Only robber, robber-kill and secret-shop events do
                    // this.
                    UISystem.Instance.cityUI.tigerMachinePage.AddEventItem(RandomEventType.FindRobber);
                    break;
                case RandomEventType.Nothing:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = "tiger_machine_node_nothing";
                    // This case, and the kill, shop, build, train and chest cases, reset the icon
                    // parent's scale to one before MakePixelPerfect. The resource, robber,
                    // collection, prop and secret-shop cases leave that scale as it is.
                    this.resourceSprite.transform.parent.localScale = Vector3.one;
                    resourceSprite.MakePixelPerfect();
                    // The suffix range here uses the fixed bounds 1 and 3 rather than a Constant.
                    int evtTextIndexNothing = BeltaVel.Tool.RandomTool.IntRange(1, 3);
                    EventTex = TextManager.GetText(string.Format("event_nothing_{0}", evtTextIndexNothing));
                    break;
                case RandomEventType.GetChest:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    // Asks the Lua data manager for the chest record by chestId and treats the
                    // first return value as a table whose Image field names the sprite. The table
                    // is disposed right after that single read.
                    LuaInterface.LuaTable chest = LuaFramework.Util.CallMethod("LuaDataManager", "GetChestData", randomEvent.chestId)[0] as LuaInterface.LuaTable;
                    this.resourceSprite.spriteName = System.Convert.ToString(chest["Image"]);
                    chest.Dispose();
                    this.resourceSprite.transform.parent.localScale = Vector3.one;
                    resourceSprite.MakePixelPerfect();
                    int evtTextIndexChest = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_NOTHING_MAX_NUMBER);
                    EventTex = TextManager.GetText(string.Format("event_checst_get_{0}", evtTextIndexChest));
                    break;
                case RandomEventType.KillRobber:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = string.Format("resource_{0}", 9994);
                    this.resourceSprite.transform.parent.localScale = Vector3.one;
                    resourceSprite.MakePixelPerfect();
                    int evtTextIndexKill = BeltaVel.Tool.RandomTool.IntRange(1, 3);
                    EventTex = TextManager.GetText(string.Format("event_kill_one_robber_{0}", evtTextIndexKill));

                    UISystem.Instance.cityUI.tigerMachinePage.AddEventItem(RandomEventType.KillRobber);
                    break;
                case RandomEventType.KillFiveRobbers:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = string.Format("resource_{0}", 9994);
                    this.resourceSprite.transform.parent.localScale = Vector3.one;
                    resourceSprite.MakePixelPerfect();
                    int evtTextIndexKill5 = BeltaVel.Tool.RandomTool.IntRange(1, 3);
                    EventTex = TextManager.GetText(string.Format("event_kill_five_robbers_{0}", evtTextIndexKill5));

                    // Killing five robbers registers under the KillRobber type, the same as a
                    // single kill.
                    UISystem.Instance.cityUI.tigerMachinePage.AddEventItem(RandomEventType.KillRobber);
                    break;
                case RandomEventType.ShopDiscount:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = string.Format("resource_{0}", 9995);
                    this.resourceSprite.transform.parent.localScale = Vector3.one;
                    resourceSprite.MakePixelPerfect();
                    int evtTextIndexShop = BeltaVel.Tool.RandomTool.IntRange(1, 3);
                    EventTex = TextManager.GetText(string.Format("event_market_{0}", evtTextIndexShop));
                    break;
                case RandomEventType.FinishBuild:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = string.Format("resource_{0}", 9991);
                    this.resourceSprite.transform.parent.localScale = Vector3.one;
                    resourceSprite.MakePixelPerfect();
                    int evtTextIndexComBuild = BeltaVel.Tool.RandomTool.IntRange(1, 3);
                    EventTex = TextManager.GetText(string.Format("event_complete_{0}", evtTextIndexComBuild));
                    break;
                case RandomEventType.FinishTrain:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = string.Format("resource_{0}", 9990);
                    this.resourceSprite.transform.parent.localScale = Vector3.one;
                    resourceSprite.MakePixelPerfect();
                    int evtTextIndexComTrain = BeltaVel.Tool.RandomTool.IntRange(1, 3);
                    EventTex = TextManager.GetText(string.Format("event_finish_train_{0}", evtTextIndexComTrain));
                    break;
                case RandomEventType.FindFam:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = string.Format("resource_{0}", 9999);
                    resourceSprite.MakePixelPerfect();
                    int evtTextIndexFam = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_COLLECTION_MAX_NUMBER);
                    EventTex = TextManager.GetText(string.Format("event_collection_{0}", evtTextIndexFam));
                    break;
                case RandomEventType.GetTask:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    // When taskExist is set, the panel shows the "nothing" icon and text instead
                    // of the task icon and a task message.
                    if (this.randomEvent.taskExist)
                    {
                        this.resourceSprite.spriteName = "tiger_machine_node_nothing";
                        this.resourceSprite.transform.parent.localScale = Vector3.one;
                        int evtTextIndexTaskNot = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_NOTHING_MAX_NUMBER);
                        EventTex = TextManager.GetText(string.Format("event_nothing_{0}", evtTextIndexTaskNot));
                    }
                    else
                    {
                        this.resourceSprite.spriteName = string.Format("resource_{0}", 9993);
                        int evtTextIndexTask = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_COMPLETE_MAX_NUMBER);
                        EventTex = TextManager.GetText(string.Format("event_task_{0}", evtTextIndexTask));
                    }
                    // MakePixelPerfect runs after either branch has chosen the sprite, so the icon
                    // takes the size of whichever sprite was set.
                    resourceSprite.MakePixelPerfect();
                    break;
                case RandomEventType.GetProp:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = randomEvent.prop.SpriteNameText;
                    resourceSprite.MakePixelPerfect();
                    string propName = randomEvent.prop.NameText;
                    int textIndexGet = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_PROP_GET_MAX_NUMBER);
                    // The prop template gets the prop's display name as {0} and itemAddCount as
                    // {1}, like the resource texts.
                    EventTex = string.Format(TextManager.GetText(string.Format("event_prop_get_{0}", textIndexGet)), propName, randomEvent.itemAddCount);
                    break;
                case RandomEventType.SecretShopShow:
                    this.ShowHeroScale(-1);
                    this.resourceSprite.gameObject.SetActive(true);
                    this.resourceSprite.spriteName = string.Format("resource_{0}", 9992);
                    resourceSprite.MakePixelPerfect();
                    int secretEventTextIndex = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_SECRET_SHOP_MAX_NUMBER);
                    EventTex = TextManager.GetText(string.Format("event_secret_shop_{0}", secretEventTextIndex));

                    UISystem.Instance.cityUI.tigerMachinePage.AddEventItem(RandomEventType.SecretShopShow);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// 注册显示动画结束和高度变化完成的回调。
    /// </summary>
    public void Start()
    {
        if (LuaInject.HasPatch("RandomEventLog", "Start"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "Start", new object[1] { this });
            return;
        }
        // Unity calls Start once per component, so these handlers are attached once and stay
        // attached while ResetLogItem recycles the panel. A Lua patch for Start replaces both
        // subscriptions.
        this.uiAnimation.Event_ShowEnd += ShowEnd;
        EventDelegate.Add(this.heightTween.onFinished, OnTweenHeightFinish);
    }

    /// <summary>
    /// 高度变化完成以后重新计算高度，
    /// 以及通知外部这次消息播放完毕。
    /// </summary>
    public void OnTweenHeightFinish()
    {
        if (LuaInject.HasPatch("RandomEventLog", "OnTweenHeightFinish"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "OnTweenHeightFinish", new object[1] { this });
            return;
        }
        // Stops the UI animation once the collapse has finished. ResetLogItem turns it back on for
        // the next use.
        this.uiAnimation.enabled = false;
        // Only after the height has settled does the page recompute the log table and scroll view,
        // so positions use the final height.
        UISystem.Instance.cityUI.tigerMachinePage.RePositionLogTableAndScrollView();
    }

    /// <summary>
    /// 显示动画完成以后通知游历页面检查自动随机事件。
    /// </summary>
    public void ShowEnd()
    {
        if (LuaInject.HasPatch("RandomEventLog", "ShowEnd"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "ShowEnd", new object[1] { this });
            return;
        }
        // Runs when the show animation ends, so the page checks for the next automatic event only
        // after this entry has appeared.
        UISystem.Instance.cityUI.tigerMachinePage.CheckAutoRandomEvent();
    }

    /// <summary>
    /// 发生事件以后将缩框回收播放完成回调之后重新排列容器。
    /// </summary>
    public void ShrinkBack(ItemType type = ItemType.Resource, bool isMiniStroll = false)
    {
        if (LuaInject.HasPatch("RandomEventLog", "ShrinkBack"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "ShrinkBack", new object[3] { this, type, isMiniStroll });
            return;
        }
        // Set before any branch so the NGUI height tween keeps updating its parent table on every
        // path that plays it.
        this.heightTween.updateTable = true;
        // With a stored event, its type picks the layout. Without one, as after ResetLogItem, the
        // type argument decides instead.
        if (this.randomEvent != null)
        {
            if (this.randomEvent.type != RandomEventType.FindHeroCard && this.randomEvent.type != RandomEventType.FindHero)
            {
                // Non-hero events hide portraits and call RefreshLogLabel, which widens the label
                // to 666 and starts the tween. The panel then collapses from 150 to 68, with the
                // label moved to x -339 and no line spacing.
                this.ShowHeroScale(-1);
                this.RefreshLogLabel(isMiniStroll);
                this.heightTween.to = 68;
                this.heightTween.from = 150;
                this.eventLabel.spacingY = 0;
                this.eventLabel.transform.SetXValue("islocal", -339f);
            }
            else
            {
                this.ShowHeroScale(1);
                // Hero events set both tween ends to 180, so the height stays the same, but the
                // tween still plays and its finish callback still repositions the log table. It
                // runs over 0.3 s normally and 0.2 s for a mini stroll.
                this.heightTween.to = this.heightTween.from = 180;
                if (!isMiniStroll)
                {
                    this.heightTween.duration = 0.3f;
                }
                else
                {
                    this.heightTween.duration = 0.2f;
                }
                this.heightTween.PlayForward();
                this.eventLabel.spacingY = 15;
                this.eventLabel.transform.SetXValue("islocal", -159);
            }
        }
        else if (type == ItemType.Hero || type == ItemType.HeroPiece)
        {
            // The count is parsed back from countLabel. One hero shows only slot 1, and more than
            // one shows all slots. This branch starts no tween.
            if (this.ObjCount <= 1)
            {
                ShowHeroScale(1);
            }
            else
            {
                ShowHeroScale(2);
            }
            this.eventLabel.pivot = UIWidget.Pivot.Left;
            this.eventLabel.spacingY = 15;
            this.eventLabel.transform.SetXValue("islocal", -159);
            // The icon's parent is hidden because the portraits take its place in this layout.
            this.resourceSprite.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            ShowHeroScale(-1);
            RefreshLogLabel(isMiniStroll);
            this.eventLabel.spacingY = 0;
            this.eventLabel.transform.SetXValue("islocal", -339f);
        }
    }

    /// <summary>
    /// 去掉事件文字中的换行并播放高度变化动画。
    /// </summary>
    public void RefreshLogLabel(bool isMiniStroll = false)
    {
        if (LuaInject.HasPatch("RandomEventLog", "RefreshLogLabel"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "RefreshLogLabel", new object[2] { this, isMiniStroll });
            return;
        }
        // Rewinds the tween so that PlayForward below runs from its from value again.
        this.heightTween.ResetToBeginning();
        this.resourceSprite.transform.parent.gameObject.SetActive(false);
        this.eventLabel.width = 666;
        string eventText = this.eventLabel.text;
        string newEventText = string.Empty;
        // Drops every carriage return and line feed so the message becomes one line; for example,
        // "A\r\nB" becomes "AB".
        for (int i = 0; i < eventText.Length; i++)
        {
            char index = eventText[i];
            if (eventText[i] == '\n' || eventText[i] == '\r')
                continue;
            newEventText += eventText[i];
        }
        // Writes the flattened text back through EventTex, to be shown at the widened 666 width
        // with a top-left pivot.
        EventTex = newEventText;
        this.eventLabel.pivot = UIWidget.Pivot.TopLeft;
        if (!isMiniStroll)
        {
            this.heightTween.duration = 0.3f;
        }
        else
        {
            this.heightTween.duration = 0.2f;
        }
        // Duration is 0.3 s for a normal stroll and 0.2 s for a mini stroll, the same split
        // ShrinkBack uses for hero events.
        this.heightTween.PlayForward();
    }

    /// <summary>
    /// 回收重置随机游历的随机事件表情小面板，
    /// 进入缓存池中。
    /// </summary>
    public void ResetLogItem()
    {
        if (LuaInject.HasPatch("RandomEventLog", "ResetLogItem"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "ResetLogItem", new object[1] { this });
            return;
        }
        // Reverts what ShrinkBack, RefreshLogLabel and OnTweenHeightFinish change. The tween is
        // set back to 150 to 68 over 0.2 s, the label to width 488 at x -159 with spacing 15 and
        // white text, and the background to 180.
        this.heightTween.ResetToBeginning();
        this.heightTween.to = 68;
        this.heightTween.from = 150;
        this.heightTween.duration = 0.2f;
        this.heightTween.updateTable = true;
        this.background.height = 180;
        this.eventLabel.width = 488;
        this.eventLabel.transform.SetXValue("islocal", -159);
        this.eventLabel.color = Color.white;
        this.eventLabel.spacingY = 15;
        ShowHeroScale(-1);
        this.resourceSprite.transform.parent.gameObject.SetActive(true);
        // Clearing the event makes ShrinkBack fall back to its type argument and makes ItemOnClick
        // do nothing until a new event is set.
        this.randomEvent = null;
        // Re-enables the animation that OnTweenHeightFinish switched off, so the next show can
        // fire ShowEnd.
        uiAnimation.enabled = true;
    }

    /// <summary>
    /// 弹出飘窗口。
    /// </summary>
    public void PopForward()
    {
        if (LuaInject.HasPatch("RandomEventLog", "PopForward"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "PopForward", new object[1] { this });
            return;
        }
        // Restores only the expanded label width and background height, leaving the tween, slots
        // and icon as they are.
        this.eventLabel.width = 488;
        this.background.height = 180;
    }

    /// <summary>
    /// 显示游历英雄信息，浮动显示一人或者多人。
    /// </summary>
    /// <param name="index">显示数量。</param>
    public void ShowHeroScale(int index = 1)
    {
        if (LuaInject.HasPatch("RandomEventLog", "ShowHeroScale"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "ShowHeroScale", new object[2] { this, index });
            return;
        }
        // -1 hides the count label and every slot. 1 shows the count and only slot 1. 2 shows the
        // count and every slot. Any other value changes nothing.
        switch (index)
        {
            case -1:
                this.countLabel.gameObject.SetActive(false);
                for (int i = 0; i < heroScales.Length; i++)
                {
                    heroScales[i].SetActive(false);
                }
                break;
            case 1:
                this.countLabel.gameObject.SetActive(true);
                for (int i = 0; i < heroScales.Length; i++)
                {
                    if (i == 1)
                    {
                        heroScales[i].SetActive(true);
                        // Only slot 1 gets its portrait, name and outline reactivated; the other
                        // slots are just hidden as a whole.
                        this.heroTextures[i].gameObject.SetActive(true);
                        this.heroNameLabels[i].gameObject.SetActive(true);
                        this.outlineSprites[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        heroScales[i].SetActive(false);
                    }
                }
                break;
            case 2:
                this.countLabel.gameObject.SetActive(true);
                for (int i = 0; i < heroScales.Length; i++)
                {
                    // Iterates by heroScales.Length while also indexing the three parallel arrays,
                    // so those arrays must be at least as long.
                    heroScales[i].SetActive(true);
                    this.heroTextures[i].gameObject.SetActive(true);
                    this.heroNameLabels[i].gameObject.SetActive(true);
                    this.outlineSprites[i].gameObject.SetActive(true);
                }
                break;
            default:
                break;
        }
    }

    // 展示静默游历信息
    public void ShowSilenceStrollInfo(RandomEventType type, int id, int num)
    {
        if (LuaInject.HasPatch("RandomEventLog", "ShowSilenceStrollInfo"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "ShowSilenceStrollInfo", new object[4] { this, type, id, num });
            return;
        }
        // Produces text only: portraits are hidden and the icon sprite name is cleared. Depending
        // on type, id is read as a resource id, a HeroId or a PropId, and num is the amount.
        this.ShowHeroScale(-1);
        this.resourceSprite.spriteName = string.Empty;
        Debug.LogWarning("..................type:  " + type);
        switch (type)
        {
            case RandomEventType.FindResource:
            // Both resource types use the single-find text pool here, unlike the RandomEvent
            // setter.
            case RandomEventType.FindDoubleResource:
                int textIndexRes = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_RESOURCE_GET_MAX_NUMBER);
                string resourceName = TextManager.GetText(string.Format("resource_name_{0}", id));
                EventTex = string.Format(TextManager.GetText(string.Format("event_resource_get_{0}", textIndexRes)),
                                            resourceName, num);
                break;
            case RandomEventType.FindHero:
            case RandomEventType.FindHeroCard:
                int evtTextIndex = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_HERO_GET_MAX_NUMBER);
                // The hero name comes from GameSystem.Heros by id. No card count is checked here,
                // so the "get" text is always chosen, with an empty string as {1}.
                string con = GameSystem.Heros[(HeroId)id].NameTextE0;
                string own = string.Empty;
                EventTex = string.Format(TextManager.GetText(string.Format("event_hero_get_{0}", evtTextIndex)), con, own);
                break;
            case RandomEventType.FindRobber:
                int evtTextIndexBand = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_ROBBER_MAX_NUMBER);
                EventTex = TextManager.GetText(string.Format("event_bandit_{0}", evtTextIndexBand));
                break;
            case RandomEventType.Nothing:
                // The suffix range for "nothing" here is bounded by the Constant, whereas the
                // RandomEvent setter uses fixed bounds 1 and 3.
                int evtTextIndexNothing = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_NOTHING_MAX_NUMBER);
                EventTex = TextManager.GetText(string.Format("event_nothing_{0}", evtTextIndexNothing));
                break;
            case RandomEventType.FindFam:
                int evtTextIndexFam = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_COLLECTION_MAX_NUMBER);
                EventTex = TextManager.GetText(string.Format("event_collection_{0}", evtTextIndexFam));
                break;
            case RandomEventType.GetTask:
                // This method never sets randomEvent, so it reads whatever event the panel holds.
                // With none stored, the task text is shown.
                if (this.randomEvent != null && this.randomEvent.taskExist)
                {
                    int evtTextIndexTaskNot = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_NOTHING_MAX_NUMBER);
                    EventTex = TextManager.GetText(string.Format("event_nothing_{0}", evtTextIndexTaskNot));
                }
                else
                {
                    int taskTextIndex = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_COMPLETE_MAX_NUMBER);
                    EventTex = TextManager.GetText(string.Format("event_task_{0}", taskTextIndex));
                }
                break;
            case RandomEventType.GetProp:
                // The prop's display name is looked up by id in GameSystem.Props, and the template
                // gets it as {0} with num as {1}.
                string propName = GameSystem.Props[(PropId)id].NameText;
                int textIndexGetProp = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_PROP_GET_MAX_NUMBER);
                EventTex = string.Format(TextManager.GetText(string.Format("event_prop_get_{0}", textIndexGetProp)), propName, num);
                break;
            case RandomEventType.SecretShopShow:
                int evtTextIndexSecretShop = BeltaVel.Tool.RandomTool.IntRange(1, Constant.LOC_EVENT_SECRET_SHOP_MAX_NUMBER);
                EventTex = TextManager.GetText(string.Format("event_secret_shop_{0}", evtTextIndexSecretShop));
                break;
            // Kill, shop, build, train and chest types have no case here and leave the label text
            // as it was.
            default:
                break;
        }
    }

    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("RandomEventLog", "ItemOnClick"))
        {
            object res = LuaInject.CallPatch("RandomEventLog", "ItemOnClick", new object[1] { this });
            return;
        }
        // Only hero events react to a click, opening the hero detail dialog for the event's hero.
        // Other events, or a panel with no stored event, do nothing.
        if (this.randomEvent != null && (this.randomEvent.type == RandomEventType.FindHero || this.RandomEvent.type == RandomEventType.FindHeroCard))
        {
            UISystem.ShowHeroDetailDialog(this.RandomEvent.hero, string.Empty, null, true);
        }
    }
}
