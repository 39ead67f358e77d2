/*
 * Drives the loading screen. Awake registers a static instance and subscribes to progress events
 * from the extract, package and game managers. Each handler maps its value and total into an
 * overall loadPercent by interpolating between breakpoint arrays, and Update shows that percent on
 * the slider along with a state text, animated dots and the network type. Tips either rotate at
 * random every few seconds or, on first launch, are typed out one character at a time. Every
 * method first asks LuaInject for a patch of the same name and, if one exists, runs it instead and
 * returns.
 */
using UnityEngine;
using Tool = BeltaVel.Tool;
public class LoadingUI : MonoBehaviour
{
    #region 图片相关
    /// <summary>
    /// 进度条资源
    /// </summary>
    public UISprite[] sprites;

    public GameObject loadingPage;
    public enum PageEnum
    {
        Packing,
        Other,
    }

    #endregion

    #region 加载相关
    /// <summary>
    /// 网络类型
    /// </summary>
    public UILabel networkTypeLabel;
    public UISlider slider;

    /// <summary>
    /// 加载提示
    /// </summary>
    public UILabel loadingInfoLabel;
    /// <summary>
    /// 显示图片
    /// </summary>
    public UITexture heroTexture;
    public UISprite heroSprite;
    public UISprite bg;
    public UILabel promptLabel;
    public GameObject loadingState;

    #endregion


    /// <summary>
    /// Breakpoints for extraction, indexed by the ExtractManager state cast to int; state N fills
    /// the range from entry N to entry N+1.
    /// </summary>
    public float[] extractProcessSegment = new float[] { 0.0f, 0.01f, 0.4f, 0.9f };

    /// <summary>
    /// Package breakpoints, indexed the same way by the PackageManager state; the result is then
    /// placed inside segment 4 of loadProcessSegment.
    /// </summary>
    public float[] packageProcessSegment = new float[] { 0.05f, 0.10f, 0.12f, 0.64f, 0.86f, 0.88f, 0.90f, 0.92f, 0.94f, 0.96f };
    /// <summary>
    /// Overall breakpoints: OnLoadingProcess indexes them by game state, extraction uses segment 2
    /// (0.2 to 1) and packaging uses segment 4 (0.01 to 0.95). Entries are not in rising order, so
    /// each segment is read on its own.
    /// </summary>
    public float[] loadProcessSegment = new float[] { 0f, 0.01f, 0.2f, 1f, 0.01f, 0.95f, 0.04f, 0.1f, 0.5f, 0.7f, 0.9f, 1f };
    //总进度
    public float loadPercent;
    public string processInfo = string.Empty;
    /// <summary>
    /// Index into processPointString, advanced once per second while the page is active and wrapped
    /// to 0 after the last entry.
    /// </summary>
    public int processFrameIndex = 0;
    public float processFrameTimer = 0;
    /// <summary>
    /// Six dot frames, each padded to five characters, so the label keeps the same width as the
    /// dots grow.
    /// </summary>
    public string[] processPointString = new string[] { "     ", ".    ", "..   ", "...  ", ".... ", "....." };
    public float fakeCounter = 15f;
    public int pingTime = -1;

    /// <summary>
    /// 单条进度
    /// </summary>
    public string promptStr;
    /// <summary>
    /// Container of the tip text; SetTextMessage always activates it.
    /// </summary>
    public GameObject prompt;
    /// <summary>
    /// Last value and total passed to any progress handler, overwritten by whichever event fired
    /// most recently.
    /// </summary>
    public int value;
    public int total;

    /// <summary>
    /// Page the screen was shown for: ResetUI clears the network label only for Other, and Show
    /// skips the hero refresh on hide for Packing.
    /// </summary>
    public PageEnum page = PageEnum.Other;


    #region 提示相关
    /// <summary>
    /// Holds the LoadingUI whose Awake ran most recently without a Lua patch; it stays null until
    /// then.
    /// </summary>
    public static LoadingUI instance;

    public static LoadingUI Instance { get { return instance; } }

	public bool isFirstLaunchGame;
	/// <summary>
	/// Static, so it does not depend on any one instance: set to false by a first-launch
	/// SetTextMessage and back to true once UpdateDynamicPrompt has typed every character.
	/// </summary>
	public static bool firstLaunchStoryFinish = true;
   
    /// <summary>
    /// 动态显示提示
    /// </summary>
    public bool dynamicShowPrompt;

    /// <summary>
    /// 刷新提示
    /// </summary>
    public bool refreshPrompt;
    /// <summary>
    /// 刷新提示间隔
    /// </summary>
    public float promptRefreshTimer=4;

    /// <summary>
    /// 刷新提示下标
    /// </summary>
    public int promptIndex = 1;

    /// <summary>
    /// Number of the tip currently shown, used to build the loading_page_prompt_N key. As a float,
    /// whole values still format without decimals, so 7 gives loading_page_prompt_7.
    /// </summary>
    public float promptRefreshIndex;
    /// <summary>
    /// 动态提示时间累加器
    /// </summary>
	public float dynamicPromptTimer;

    #endregion


    public void Awake()
    {
        // A Lua patch replaces the whole method, so with one present the instance is not set and
        // no events are subscribed here.
        if (LuaInject.HasPatch("LoadingUI","Awake"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "Awake",this);

            return;
        }

        instance = this;

        // Subscribes only to managers that exist at this point; one created later is not hooked up
        // by this code.
        if (PackageManager.Instance)
        {
            PackageManager.Instance.OnStateChange += OnPackageStateChange;
            PackageManager.Instance.OnProcess += OnPackageProcess;
        }

        if (ExtractManager.Instance)
        {
            ExtractManager.Instance.OnProcess += OnExtractProcess;
        }

        if (GOGameManager.Instance)
        {
            GOGameManager.Instance.OnLoadingProcess += OnLoadingProcess;
        }
    }

    public void Start()
    {
        if (LuaInject.HasPatch("LoadingUI", "Start"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "Start", this);

            return;
        }

        // Fills the network label once before the first Update.
        UpdateNetworkInfo();
    }

    public void Update()
    {
        if (LuaInject.HasPatch("LoadingUI", "Update"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "Update", this);
            return;
        }

        {
            if (dynamicShowPrompt)//第一次进入游戏时，动态播放提示
            {
                UpdateDynamicPrompt();
            }
            else
            {
                // Random tips rotate only when typing is off and SetTextMessage has turned
                // refreshing on.
                if (refreshPrompt)
                {
                    RefreshPrompt();
                }
            }

            // Progress text and slider change only while the page object is active and the game
            // manager exists.
            if (GOGameManager.Instance != null && loadingPage.activeSelf)
            {
                processFrameTimer += Time.deltaTime;

                // Once a full second has built up, the dots advance one frame; after frame 5 the
                // index reaches 6 and wraps to 0.
                if (processFrameTimer >= 1)
                {
                    processFrameTimer = 0;
                    processFrameIndex += 1;

                    if (processFrameIndex >= processPointString.Length)
                    {
                        processFrameIndex = 0;
                    }
                }


                // Re-read every frame so the ping shown in the label stays current.
                UpdateNetworkInfo();

				// Default text keyed by the numeric state, for example state 3 reads load_state_3;
				// the switch below may replace it.
				string message = TextManager.GetText("load_state_" + ((int)GOGameManager.Instance.GetCurrentState()).ToString());


                switch (GOGameManager.Instance.GetCurrentState())
                {
                    case GOGameManager.State.ExtractAssets:
                        string extractInfo = TextManager.GetText("extract_state_" + ((int)ExtractManager.Instance.CurrentState).ToString());
						// Argument 2 (the dots) is printed before argument 1, the percent with two
						// decimals, so a loadPercent of 0.72 appears as 72.00 % or similar,
						// depending on culture.
						message = string.Format("{0} {2}({1:P2})", extractInfo, loadPercent,processPointString[processFrameIndex]);
                        break;
                    case GOGameManager.State.Packaging:
                        string packageInfo = TextManager.GetText("package_state_" + ((int)PackageManager.Instance.CurrentState).ToString());

						message = string.Format("{0} {2} ({1:P2})", packageInfo, loadPercent,processPointString[processFrameIndex] );

                        break;                       
                    //不精确的进度，只是模拟一个进度
                    case GOGameManager.State.LoadFramework:
                        // Adds 0.1 per second of frame time, so 10 seconds in this state add 1.0
                        // to loadPercent.
                        loadPercent +=Time.deltaTime * 0.1f;

                        break;
                    // These states keep the load_state_N text and leave loadPercent to the event
                    // handlers.
                    case GOGameManager.State.InitSystem:
                    case GOGameManager.State.PrepareNetwork:
                    case GOGameManager.State.InitBundle:
                    case GOGameManager.State.Login:
                    case GOGameManager.State.InitResource:
                    case GOGameManager.State.Loading:
                    case GOGameManager.State.ConnectGameServer:
                    case GOGameManager.State.EnterGame:
                        break;
                   // Any state not listed gets generic text and a faster fake climb of 1.5 per
                   // second.
                   default:
                        message = TextManager.GetText("load_state_default");
						loadPercent +=Time.deltaTime * 1.5f;
                        break;

                }

                // A null message leaves the label's previous text in place.
                if (message != null)
                {
                    loadingInfoLabel.text = message;
                }

                // The slider mirrors loadPercent every frame, overriding the zero that ResetUI
                // set.
                slider.value = loadPercent;
            }
        }
    }

    public void UpdateNetworkInfo()
    {
        if (LuaInject.HasPatch("LoadingUI", "UpdateNetworkInfo"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "UpdateNetworkInfo", this);
         
            return;
        }

        // Any network not reported as 4G is labelled with the LAN text.
        bool value = NetworkUtil.Is4GNetwork();

        string info = null;
        if (value)
        {
            info = TextManager.GetText("NetworkType_4G");

        }
        else
        {
            info = TextManager.GetText("NetworkType_LAN");
        }

        // A PingTime of -1 is treated as having no measurement, so only the type is shown;
        // otherwise the ping follows, for example (35ms).
        if (BaseNetworkManager.PingTime != -1)
        {
            networkTypeLabel.text = string.Format("{0}({1}ms)", info, BaseNetworkManager.PingTime);
        }
        else
        {
            networkTypeLabel.text = string.Format("{0}", info);
        }        
    }

    /// <summary>
    /// 设置进度
    /// </summary>
    public float SetProcess(float[] processSegment, int segIndex, float percent)
    {
        if (LuaInject.HasPatch("LoadingUI", "SetProcess"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "SetProcess", this,processSegment,segIndex,percent);

            return System.Convert.ToSingle(result);
        }
        // Clamps segIndex into the array, so a negative or oversized state still reads a valid
        // entry.
        segIndex = segIndex < 0 ? 0 : (segIndex >= processSegment.Length ? processSegment.Length - 1 : segIndex);
        int last = segIndex + 1;
        // At the last index, from and to are the same entry, so the result is that constant
        // whatever the percent.
        last = last >= processSegment.Length ? processSegment.Length - 1 : last;

        float from = processSegment[segIndex];

        float to = processSegment[last];

        // Linear interpolation: extract segments with index 2 and percent 0.5 give 0.4 + (0.9 -
        // 0.4) * 0.5 = 0.65. The percent is not clamped, so values outside 0 to 1 land beyond the
        // segment ends.
        float actual = from + (to - from) * percent;

        return actual;

    }
    public void OnPackageStateChange(PackageManager.RunState state)
    {
        if (LuaInject.HasPatch("LoadingUI", "OnPackageStateChange"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "OnPackageStateChange", this,state);
            return;
        }
        // Stores the localized name of the new package state, keyed package_state_N.
        processInfo = TextManager.GetText(string.Format("package_state_{0}", (int)state));
    }

    public void OnExtractProcess(int value, int total, ExtractManager.RunState state)
    {
        if (LuaInject.HasPatch("LoadingUI", "OnExtractProcess"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "OnExtractProcess", this,value,total,state);
            return;
        }
        this.value = value;
        this.total = total;

        // Float division, so a total of 0 gives infinity or NaN rather than an exception.
        float percent = (float)value / (float)total;

        float result1 = SetProcess(extractProcessSegment, (int)state, percent);

        // Places extraction inside overall segment 2, so 0.65 becomes 0.2 + 0.8 * 0.65 = 0.72.
        loadPercent = SetProcess(loadProcessSegment, 2, result1);


    }

    public void OnPackageProcess(int value, int total, PackageManager.RunState state)
    {
        if (LuaInject.HasPatch("LoadingUI", "OnPackageProcess"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "OnPackageProcess", this,value,total,state);
            return;
        }
        this.value = value;
        this.total = total;

        float percent = (float)value / total;

        float result1 = SetProcess(packageProcessSegment, (int)state, percent);
        // Places packaging inside overall segment 4, from 0.01 to 0.95, so 0.5 becomes 0.01 + 0.94
        // * 0.5 = 0.48.
        loadPercent = SetProcess(loadProcessSegment, 4, result1);


    }

    public void OnLoadingProcess(int value, int total, GOGameManager.State state)
    {
        if (LuaInject.HasPatch("LoadingUI", "OnLoadingProcess"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "OnLoadingProcess", this,value,total,state);
            return;
        }
        this.value = value;
        this.total = total;

        float percent = (float)value / total;

        // Here the game state itself picks the overall segment, with no nested breakpoint array in
        // between.
        loadPercent = SetProcess(loadProcessSegment, (int)state, percent);

    }

    public void ResetUI()
    {
        if (LuaInject.HasPatch("LoadingUI", "ResetUI"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "ResetUI", this);
            return;
        }
        // Only the slider is zeroed; loadPercent keeps its value, which Update writes back to the
        // slider on the next frame while the page is active.
        slider.value = 0f;

        if (page == PageEnum.Other)
        {
            networkTypeLabel.text = string.Empty;
        }

    }

    public void Show(bool show,PageEnum page = PageEnum.Other)
    {
        if (LuaInject.HasPatch("LoadingUI", "Show"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "Show", this,show,page);
            return;
        }
        // The page has to be stored before ResetUI, which reads it.
        this.page = page;

        ResetUI();

        loadingPage.SetActive(show);
        //如果不是打包页面，将武将刷新置为true
        if (show == false && this.page != PageEnum.Packing)
        {
            // Hiding prepares the next showing with a new hero image and tip, and SetTextMessage
            // turns random tip rotation back on.
            RefreshHeroAndPrompt(true);
        }
    }




    #region 提示相关函数
    public void SetTextMessage(string promptText, string loadingText, bool refreshPrompt = true, bool dynamicShowPrompt = false,bool isFirstLaunchGame=false)
    {
        if (LuaInject.HasPatch("LoadingUI", "SetTextMessage"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "SetTextMessage", this,promptText,loadingText,refreshPrompt,dynamicShowPrompt,isFirstLaunchGame);
            return;
        }
        prompt.SetActive(true);
        // In review mode tips rotate every 2 seconds instead of 4, and loadingState is hidden
        // further down.
        if (Constant.IS_IN_REVIEW)
        {
            promptRefreshTimer = 2;
        }
        else
        {
            promptRefreshTimer = 4;
        }
        this.dynamicShowPrompt = dynamicShowPrompt;
		this.isFirstLaunchGame = isFirstLaunchGame;
        //刷新提示
        this.refreshPrompt = refreshPrompt;



        // First launch keeps the full text for typing and zeroes the timer so the first characters
        // appear on the next frame. It also enlarges the label and its background and marks the
        // story unfinished.
        if (isFirstLaunchGame)
        {
            promptStr = promptText;
			dynamicPromptTimer = 0;
			promptLabel.height = 250;
			promptLabel.pivot = UIWidget.Pivot.TopLeft;
			bg.height = 275;
			firstLaunchStoryFinish=false;
        }
        else
        {
            loadingInfoLabel.text = loadingText;
			///加载时候字少一半，修改了一下字体大小和位置
			promptLabel.height = 128;
			promptLabel.pivot = UIWidget.Pivot.Left;
			bg.height = 156;
        }

        // Typing mode starts from an empty label; UpdateDynamicPrompt fills it from promptStr,
        // which only the first-launch branch sets.
        if (dynamicShowPrompt)
        {
            promptLabel.text = string.Empty;
        }
        else
        {
            promptLabel.text = promptText;
        }
        if (Constant.IS_IN_REVIEW)
        {
            loadingState.gameObject.SetActive(false);
        }
        else
        {
            loadingState.gameObject.SetActive(true);
        }
    }

    //逐字显示提示文字
    public void UpdateDynamicPrompt()
    {
        if (LuaInject.HasPatch("LoadingUI", "UpdateDynamicPrompt"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "UpdateDynamicPrompt", this);
            return;
        }
        // promptIndex starts at 1 and is not reset here, so the first step shows two characters.
        // With a 5-character string the label shows 2, 3, 4 and then 5 characters, 0.23 seconds
        // apart.
        if (promptIndex < promptStr.Length)
        {
            dynamicPromptTimer -= Time.deltaTime;
            if (dynamicPromptTimer <= 0)
            {
                promptLabel.text = promptStr.Substring(0, promptIndex + 1);
                dynamicPromptTimer = 0.23f;
                promptIndex++;
            }
        }
        else
        {
            // Reached once every character is shown, and set again on each later frame.
            firstLaunchStoryFinish = true;
        }
    }

    public void RefreshPrompt()
    {
        if (LuaInject.HasPatch("LoadingUI", "RefreshPrompt"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "RefreshPrompt", this);
            return;
        }
        promptRefreshTimer -= Time.deltaTime;
        if (promptRefreshTimer <= 0)
        {
            // Picks a random tip number; the check below avoids showing the same tip twice in a
            // row.
            int index = Tool.RandomTool.IntRange(1, 20);
            //如果下一条随机文字和当前的是一样，做特殊处理
            if (index == promptRefreshIndex)
            {
                // Steps off a repeat, up by one or down from 20: 7 followed by 7 shows 8, and 20
                // followed by 20 shows 19.
                if (promptRefreshIndex < 20f)
                {
                    promptRefreshIndex++;
                }
                else
                {
                    promptRefreshIndex--;
                }
            }
            else
            {
                promptRefreshIndex = index;
            }

            // Tip text is the localized prompt label, a colon, and tip N.
            promptLabel.text = string.Format("{0}: {1}", TextManager.GetText("prompt"), TextManager.GetText(string.Format("loading_page_prompt_{0}", promptRefreshIndex)));
            // Restarts the countdown with the same 2 or 4 second interval that SetTextMessage
            // uses.
            if (Constant.IS_IN_REVIEW)
            {
                promptRefreshTimer = 2;
            }
            else
            {
                promptRefreshTimer = 4;
            }
        }
    }

    public void RefreshHeroAndPrompt(bool randomHero = true)
    {
        if (LuaInject.HasPatch("LoadingUI", "RefreshHeroAndPrompt"))
        {
            object result = LuaInject.CallPatch("LoadingUI", "RefreshHeroAndPrompt", this,randomHero);
            return;
        }
        // In the Login game state no hero image is touched; only the tip and loading text are
        // refreshed.
        if (GameSystem.GameState != GameState.Login)
        {
            // Only one of sprite and texture is visible: the texture for a random hero, the sprite
            // otherwise.
            heroSprite.gameObject.SetActive(!randomHero);
            heroTexture.gameObject.SetActive(randomHero);
            if (randomHero)
            {
                HeroDatas datas = DataManager.GetHeroDatas();
                // With an empty list the texture is still shown but keeps whatever image it last
                // held.
                if (datas.inLoadingPageList.Count > 0)
                {
                    int index = Tool.RandomTool.Int(0, datas.inLoadingPageList.Count);
                    HeroData hero = datas.inLoadingPageList[index];

                    string textureName = string.Format("hero_body_{0}", hero.Image);
                    // Loads the texture through a coroutine, and the completion callback does
                    // nothing.
                    Tool.CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(textureName, heroTexture, false), () =>
                    {
                    });
                }
            }
        }
        // Picks a new random tip directly, without the repeat check that RefreshPrompt applies.
        promptRefreshIndex = Tool.RandomTool.IntRange(1, 20);
        string promptText = string.Format("{0}: {1}", TextManager.GetText("prompt"), TextManager.GetText(string.Format("loading_page_prompt_{0}", promptRefreshIndex)));
		string loadingText=TextManager.GetText ("loading");
		loadingInfoLabel.text = loadingText;
		// The default arguments turn random tip rotation on and turn typing and the first-launch
		// layout off.
		SetTextMessage(promptText, loadingText);
    }

    #endregion
}
