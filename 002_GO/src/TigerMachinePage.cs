/*
 * Runs one stroll panel of the city UI as a loop of server requests and slot-machine rolls. A
 * start click spends AP through GONetworkManager.RandomEvent, and RandomEventFinish turns the
 * reply into a RandomEvent plus three reel ids. The machine rolls, and its RollEnd and Close
 * events lead to GetReward, the choice of sound and effect, a new log row and, while auto mode is
 * on, the next request from CheckAutoRandomEvent. rewardData, randomEventData and isGetReward
 * carry one round's result between these steps; rewardData goes back to null only in ResourceFly
 * and QuitTigerMachineOnClick. Log rows are pooled through logList and recycleLogQueue, and up to
 * six side buttons for robbers, robber-kill rewards and the trader come from fixed slots.
 */
using UnityEngine;
using Spine.Unity;
using System.Collections;
using SimpleJson;
using AssetBundles;
using System;
using BeltaVel.Tool;
using System.Collections.Generic;
using LuaFramework;
using LuaInterface;

/// <summary>
/// Each method opens with the same guard: when LuaInject.HasPatch finds an entry under this class
/// name and the method name, CallPatch receives this and the arguments, and its result, converted
/// where a value is returned, replaces the whole C# body.
/// </summary>
public class TigerMachinePage : MonoBehaviour
{
    // ui components
    public RandomEventTigerMachine tigerMachine;
    /// <summary>
    /// Played forward when the panel opens and reversed as soon as a roll starts in
    /// RandomEventFinish.
    /// </summary>
    public TweenAlphaAddon alphaTweenAddon;
    [HideInInspector]
    public SkeletonDataAsset actorAsset;
    [HideInInspector]
    public GameObject logPrefab;
    [HideInInspector]
    public GameObject eventItemPrefab;
    /// <summary>
    /// Shown when the panel opens and hidden once a stroll starts or a scroll prop is used;
    /// OnHeightTweenFinish adds log rows only while it is inactive in the hierarchy.
    /// </summary>
    public GameObject tipContain;
    public HeroPKActor heroActor;
    public SkeletonAnimation actorSkeletonAnim;
    public UITable logTable;
    public UIScrollView logScrollView;
    /// <summary>
    /// Scrolled sideways by Update while auto mode runs.
    /// </summary>
    public UIScrollView landScrollView;
    public GameObject randomEventPanel;
    public GameObject leftPropObj;
    public UILabel leftCountLabel;
    /// <summary>
    /// Shows the start, pause or continue text depending on auto mode and how the panel was
    /// reached.
    /// </summary>
    public UILabel stateLabel;
    public UILabel leftPropLabel;
    public UITable eventTable;
    /// <summary>
    /// Started only when a rolled hero has quality 4.
    /// </summary>
    public UIShake heroShake;

    // test data
    public RandomEvent rewardData;
    [HideInInspector]    
    public RandomEventLog lastRandomEventLog;
    /// <summary>
    /// Cleared when the panel is quit.
    /// </summary>
    public Dictionary<int, RandomEventLog> randomEventLogList = new Dictionary<int, RandomEventLog>();

    // out data
    [HideInInspector]
    public List<RandomEventLog> logList = new List<RandomEventLog>();
    /// <summary>
    /// Parent transform for rows waiting in recycleLogQueue.
    /// </summary>
    public Transform recycle;
    /// <summary>
    /// Pool of detached rows; AddEventLog dequeues from it before instantiating a new prefab copy.
    /// </summary>
    public Queue<RandomEventLog> recycleLogQueue = new Queue<RandomEventLog>(100);
    /// <summary>
    /// Cleared and refilled by RandomEventFinish, which adds rewardData once for each entry in the
    /// reply's reward arrays.
    /// </summary>
    public List<RandomEvent> randomEventList = new List<RandomEvent>();
    /// <summary>
    /// Side buttons keyed by event type; both kill-robber kinds share the KillRobber key.
    /// </summary>
    public Dictionary<RandomEventType, EventItem> eventList = new Dictionary<RandomEventType, EventItem>();
    /// <summary>
    /// One flag per slot of eventItemList: GetEventItem sets a slot to 1 when it hands out that
    /// slot's item, and RemoveEventItem sets it back to 0. Six entries allow at most six buttons at
    /// once.
    /// </summary>
    public int[] eventListMark = new int[] { 0, 0, 0, 0, 0, 0 };
    /// <summary>
    /// Read by slot index in GetEventItem, so it needs at least as many entries as eventListMark.
    /// </summary>
    public List<EventItem> eventItemList = new List<EventItem>();
    public bool lastStrollFinish = true;

    // delegate
    public Action Event_Event_ItemChanged;
    /// <summary>
    /// Invoked by ResourceFly before the type-specific fly animation, when a handler is attached.
    /// </summary>
    public Action Event_Resource_FlyTo;
    /// <summary>
    /// Start point handed to every fly animation in ResourceFly.
    /// </summary>
    public Transform flyStartTransform;

    public Dictionary<RandomEventType, EventItem> EventList
    {
        get
        {
            return eventList;
        }
        set
        {
            eventList = value;
        }
    }

    /// <summary>
    /// Starts bundle loads only for assets still missing and keeps each operation in an ablao
    /// field; it yields one frame and does not wait for those loads to finish.
    /// </summary>
    public System.Collections.IEnumerator LoadResAsync(Action callback)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "LoadResAsync"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "LoadResAsync", new object[] { this, callback });
            yield return ret;
            yield break;
        }
        // Each load is skipped when the field already holds an asset, so calling Init again does
        // not reload.
        if (actorAsset == null)
            ablaoHeroMale = AssetBundleManager.LoadAssetAsync("heroanim", "HeroMale2_SkeletonDataUI", typeof(SkeletonDataAsset));
        if (logPrefab == null)
            ablaoRandomEventLog = AssetBundleManager.LoadAssetAsync("cityui", "RandomEventLog", typeof(GameObject));
        if (eventItemPrefab == null)
            ablaoEventItem = AssetBundleManager.LoadAssetAsync("cityui", "EventItem", typeof(GameObject));
        yield return null;
    }

    /// <summary>
    /// Public backing field; writing it directly skips the setter's fast-roll switch and label
    /// refresh.
    /// </summary>
    public bool mAutoTigerMachineOn;

    /// <summary>
    /// Set true by GetReward after a robber is killed and overwritten by the server answer in
    /// ButtonGetRobbersRewardExist; RefreshGetRewordItem shows or removes the reward button from
    /// it.
    /// </summary>
    public bool HasKillRobbersRewards { get; set; }

    /// <summary>
    /// Every change goes through the setter so that the machine's fast-roll mode and the state
    /// label stay in step with the flag.
    /// </summary>
    public bool AutoTigerMachineOn
    {
        get
        {
            return mAutoTigerMachineOn;
        }
        set
        {
            if (LuaInject.HasPatch("TigerMachinePage", "AutoTigerMachineOn"))
            {
                object ret = LuaInject.CallPatch("TigerMachinePage", "AutoTigerMachineOn", new object[] { this, value });
                return;
            }
            mAutoTigerMachineOn = value;
            tigerMachine.SetFastRollMode(mAutoTigerMachineOn);
            // Called after the flag is stored, because RefreshStateLabel reads AutoTigerMachineOn
            // to pick the pause or continue text.
            RefreshStateLabel();
        }

    }

    public void Awake()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "Awake"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "Awake", new object[] { this });
            return;
        }
        // Roll end applies the reward and picks effects; close adds the log row and may start the
        // next auto round. Both depend on randomEventData set by RandomEventFinish.
        tigerMachine.Event_RollEnd += HandleTigerMachineRollEnd;
        tigerMachine.Event_Close += HandleTigerMachineClose;
    }

    public void Update()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "Update"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "Update", new object[] { this });
            return;
        }
        // Moves the land view left 20 units per second, framerate independent; at 50 frames per
        // second each frame shifts it by 0.4.
        if (gameObject.activeSelf && AutoTigerMachineOn)
        {
            landScrollView.MoveRelative(new Vector3(-Time.deltaTime * 20, 0, 0));
        }
    }

    public void Init()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "Init"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "Init", new object[] { this });
            return;
        }
        // The atlas load must finish before tigerMachine.Init runs, which is why Init is passed as
        // the completion callback.
        CoroutineTool.DoCoroutine(LoadResAsync(null));
        CoroutineTool.DoCoroutine(tigerMachine.LoadAtlasAsync(() =>
        {
            tigerMachine.Init();
        }));
    }

    public void Show()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "Show"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "Show", new object[] { this });
            return;
        }
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "Hide"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "Hide", new object[] { this });
            return;
        }
        gameObject.SetActive(false);

        // 聊天界面解决方案
        Util.CallMethod("CityUICtrl", "HideHeroLogPage");
    }

    public void RePositionLogTableAndScrollView()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RePositionLogTableAndScrollView"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RePositionLogTableAndScrollView", new object[] { this });
            return;
        }
        // Reposition runs first so that ResetPosition measures the scroll bounds of the new
        // layout.
        logTable.Reposition();
        logScrollView.ResetPosition();
    }

    public void ButtonStrollHelpOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "ButtonStrollHelpOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "ButtonStrollHelpOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        UISystem.ShowHelpDialog("ScrollUI");
    }

    public void ButtonStartStrollOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "ButtonStartStrollOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "ButtonStartStrollOnClick", new object[] { this });
            return;
        }
        // A round whose reward was never applied is settled first, with notGetReward set, so it is
        // not lost when a new request replaces rewardData.
        if (rewardData != null && !isGetReward)
        {
            bool isBigPrize1 = false;
            GetReward(out isBigPrize1, out isBigPrize1, true);
            isGetReward = true;
        }
        tigerMachine.gameObject.SetActive(true);

        tigerMachine.SetAudioSourceVol(1);

        // Turns off custom ordering so rows stay in the order they are added.
        logTable.sorting = UITable.Sorting.None;
        logTable.onCustomSort = null;
        // A second press while auto mode runs or the reels are still turning acts as pause: auto
        // mode stops and the hero goes idle.
        if (AutoTigerMachineOn || tigerMachine.IsStartRoll)
        {
            AutoTigerMachineOn = false;
            RefreshLeftNumLabel();
            RefreshStateLabel();
            RefreshStateLabel();
            PlayAnim("Idle", true);
        }
        else if (Player.AP >= Constant.AP_COST_OF_STROLL && tigerMachine.isEnd)//准备转盘
        {
            // Old rows are pooled before the request so each run starts with an empty log.
            RecycleAllLogItem();
            logTable.Reposition();
            logScrollView.ResetPosition();
            // Auto mode is switched on only inside the reply callback, after RandomEventFinish has
            // built rewardData and started the roll.
            GONetworkManager.RandomEvent((data) =>
            {
                RandomEventFinish(data);
                AutoTigerMachineOn = true;
                tipContain.SetActive(false);
                RefreshLeftNumLabel();
                RefreshStateLabel();
                PlayAnim("Walk", true);

            });
        }
        else
        {
            // With buy attempts left, the AP purchase dialog opens; otherwise only a text dialog
            // appears.
            if (Player.APBuyTimes < Constant.AP_MAX_BUY_CCOUNT)
            {
                //AP购买界面
                UISystem.ShowBuyApDialog(null);
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("stroll_left_ap_not_enough"));
            }
            PlayAnim("Idle", true);
        }
    }

    /// <summary>
    /// Comparison for UITable custom sorting: orders rows by ascending SortID of their
    /// RandomEventLog components.
    /// </summary>
    public int LogTableSorting(Transform a, Transform b)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "LogTableSorting"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "LogTableSorting", new object[] { this, a, b });
            return Convert.ToInt32(ret);
        }
        RandomEventLog logA = a.GetComponent<RandomEventLog>();
        RandomEventLog logB = b.GetComponent<RandomEventLog>();
        // SortIDs 3 and 7 give -4, so row a is placed first; equal ids give 0.
        return logA.SortID - logB.SortID;
    }

    public string GetRewardStr(ItemType type, int id, int num)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "GetRewardStr"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "GetRewardStr", new object[] { this, type, id, num });
            return ret.ToString();
        }
        string content = string.Empty;
        // Picks one of several numbered localized templates at random and fills in the item name
        // and count, so repeated rewards read differently.
        if (type == ItemType.Resource || type == ItemType.YuanBao)
        {
            // If RandomTool returns 3, the key becomes event_resource_get_3, and that template
            // receives the resource name and num.
            int randomTmp = RandomTool.IntRange(1, Constant.LOC_EVENT_RESOURCE_GET_MAX_NUMBER);
            string temp = string.Format(TextManager.GetText(string.Format("event_resource_get_{0}", randomTmp)), GameSystem.Resources[(ResourceId)id].NameText, num);
            content += temp;
        }
        else if (type == ItemType.Prop)
        {
            int randomTmp = RandomTool.IntRange(1, Constant.LOC_EVENT_PROP_GET_MAX_NUMBER);
            string temp = string.Format(TextManager.GetText(string.Format("event_prop_get_{0}", randomTmp)), GameSystem.Props[(PropId)id].NameText, num);
            content += temp;
        }
        else if (type == ItemType.HeroPiece || type == ItemType.Hero)
        {
            // A hero with at most one card uses the get templates, any other uses the own
            // templates; the second format argument is empty, so only the name is filled in.
            if (GameSystem.Heros[(HeroId)id].HeroCard.Count <= 1)
            {
                int randomTmp = RandomTool.IntRange(1, Constant.LOC_EVENT_HERO_GET_MAX_NUMBER);
                string temp = string.Format(TextManager.GetText(string.Format("event_hero_get_{0}", randomTmp)), GameSystem.Heros[(HeroId)id].NameText, string.Empty);
                content += temp;
            }
            else
            {
                int randomTmp = RandomTool.IntRange(1, Constant.LOC_EVENT_HERO_OWN_MAX_NUMBER);
                string temp = string.Format(TextManager.GetText(string.Format("event_hero_own_{0}", randomTmp)), GameSystem.Heros[(HeroId)id].NameText, string.Empty);
                content += temp;
            }
            // Hero rewards also trigger the hero tip on the home button, whatever template was
            // used.
            UISystem.Instance.mainUI.homeButtonCtrl.ShowHeroTip();
        }
        else if (type == ItemType.Soldier)
        {
            //色子：兵种+匹数+兵种名字
            string temp = string.Format(" {0}{1} x{2} ", TextManager.GetText("soldier"), GameSystem.Soldiers[(SoldierId)id].NameText, num);
            // Soldier text is built inline as label, soldier name and count, with no random
            // template.
            content += temp;
        }
        else if (type == ItemType.Feat)
        {

        }
        else if (type == ItemType.VIP)
        {
        }
        else if (type == ItemType.VipExp)
        {
        }
        // Feat, VIP and VipExp rewards, and any other type not matched, return an empty string.
        return content;
    }

    #region 以下抽塔转盘
    /// <summary>
    /// Last reply of a stroll request; HandleTigerMachineRollEnd and GetReward read it again, so
    /// both need RandomEventFinish to have run first.
    /// </summary>
    public JsonObject randomEventData;
    //抽免费塔完成回调
    public void RandomEventFinish(JsonObject data)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RandomEventFinish"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RandomEventFinish", new object[] { this, data });
            return;
        }
        // Stored before the code check, so a failed reply still replaces the previous round's
        // data.
        randomEventData = data;
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("RandomEventFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            randomEventList.Clear();

            // AP and its sync time come from the server reply, so the local value matches the
            // server after each stroll.
            Player.AP = Convert.ToInt32(data["apValue"]);
            Player.APLastSyncTimes = Convert.ToInt64(data["apTime"]);
            int randomEventId = Convert.ToInt32(data["event"]);
            Player.StrollTotalCount = Convert.ToInt32(data["nStrollTotal"]);
            int[] rids = new int[3];
            rewardData = new RandomEvent();
            rewardData.type = (RandomEventType)randomEventId;
            // A kill-robber result is shown as Nothing when the city has no robbers left, so reels
            // never display a kill with no target.
            if (rewardData.type == RandomEventType.KillRobber
                || rewardData.type == RandomEventType.KillFiveRobbers)
            {
                //城内匪徒数量
                if (UISystem.Instance.cityUI.RobberCount <= 0)
                {
                    rewardData.type = RandomEventType.Nothing;
                }
            }
            // The trader is registered with its display end time; the shop array is read but not
            // used further here.
            if (data.ContainsKey("trader"))
            {
                JsonObject traderData = data["trader"] as JsonObject;
                JsonArray shopData = data["shop"] as JsonArray;
                int traderId = Convert.ToInt32(traderData["traderID"]);
                Player.AddTrader(traderId, Convert.ToInt64(traderData["tShowEnd"]));
            }

            // When the reward arrays hold several entries, the loop leaves the last entry's id and
            // count in these variables.
            int itemType = 0;
            int itemId = 0;
            int itemNum = 0;
            if (data.ContainsKey("reward"))
            {
                JsonObject rewardJson = data["reward"] as JsonObject;
                JsonArray typeData = rewardJson["type"] as JsonArray;
                JsonArray idData = rewardJson["id"] as JsonArray;
                JsonArray numData = rewardJson["num"] as JsonArray;
                for (int i = 0; i < typeData.Count; i++)
                {
                    itemType = Convert.ToInt32(typeData[i]);
                    itemId = Convert.ToInt32(idData[i]);
                    itemNum = Convert.ToInt32(numData[i]);
                    randomEventList.Add(rewardData);
                }
            }
            //chest
            if (rewardData.type == RandomEventType.GetChest)
            {
                // For a chest event the last reward id is taken as the chest id.
                rewardData.chestId = itemId;
            }
            // SwitchEvent must fill rids before StartRoll, since the reels stop on those three
            // ids.
            SwitchEvent(rewardData, itemId, itemNum, rids);
            tigerMachine.StartRoll(rids, 1f);
            PlayReverseAnim();
            // Main UI buttons stay disabled until ResourceFly re-enables them at the end of the
            // round.
            UISystem.Instance.mainUI.EnableButtons(false);
            // When a tutorial is waiting on the first or repeated stroll step, a finished request
            // advances it.
            if (TutorialManager.CurrentIndex == TutorialManager.Index_RandomEvent || TutorialManager.CurrentIndex == TutorialManager.Index_RandomEventAgain)
            {
                TutorialManager.NextStep();
            }
        }
    }

    /// <summary>
    /// Fills tmpRid with the three ids the reels stop on and attaches hero, resource or prop data
    /// to tmpEvent. Most events put one fixed id on all three reels; resource and prop events show
    /// the reward on two reels and a random decoy on the third.
    /// </summary>
    public void SwitchEvent(RandomEvent tmpEvent, int tmpID, int tmpNum, int[] tmpRid)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "SwitchEvent"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "SwitchEvent", new object[] { this, tmpEvent, tmpID, tmpNum, tmpRid });
            return;
        }
        switch (tmpEvent.type)
        {
            case RandomEventType.FindHero:
            case RandomEventType.FindHeroCard:
                HeroId warriorHeroId = (HeroId)tmpID;
                Hero warriorHero = GameSystem.Heros[warriorHeroId];
                // The same fixed id on all three reels, as with the other fixed-symbol cases
                // below.
                tmpRid[0] = 9996;
                tmpRid[1] = 9996;
                tmpRid[2] = 9996;
                tmpEvent.hero = warriorHero;
                break;
            case RandomEventType.FindResource:
                int tmpResourceId = tmpID;
                int tmpResourceNum = tmpNum;
                tmpEvent.resource = GameSystem.Resources[(ResourceId)tmpResourceId];
                tmpEvent.itemAddCount = tmpResourceNum;
                tmpRid[0] = tmpResourceId;
                tmpRid[1] = tmpResourceId;
                // The third reel is a random resource other than Food, Diamond and GouYu; the
                // rolled resource itself is not in the exclude list.
                tmpRid[2] = (int)GetRandomResourceId(new ResourceId[] { ResourceId.Food, ResourceId.Diamond, ResourceId.GouYu });
                break;
            case RandomEventType.FindDoubleResource:
                tmpResourceId = tmpID;
                tmpResourceNum = tmpNum;
                tmpEvent.resource = GameSystem.Resources[(ResourceId)tmpResourceId];
                tmpEvent.itemAddCount = tmpResourceNum;
                tmpRid[0] = tmpResourceId;
                tmpRid[1] = tmpResourceId;
                tmpRid[2] = tmpResourceId;
                break;
            case RandomEventType.FindRobber:
                tmpRid[0] = 4444;
                tmpRid[1] = 4444;
                tmpRid[2] = 4444;
                break;
            case RandomEventType.Nothing:
                // Each reel excludes GouYu, Diamond and the reels before it, so the three reels
                // show three different resources; for example reel 0 may draw Food, and reels 1
                // and 2 then pick from the remaining unlocked ones.
                tmpRid[0] = (int)GetRandomResourceId(new ResourceId[] { ResourceId.GouYu, ResourceId.Diamond });
                tmpRid[1] = (int)GetRandomResourceId(new ResourceId[] { ResourceId.GouYu, ResourceId.Diamond, (ResourceId)tmpRid[0] });
                tmpRid[2] = (int)GetRandomResourceId(new ResourceId[] { ResourceId.GouYu, ResourceId.Diamond, (ResourceId)tmpRid[0], (ResourceId)tmpRid[1] });
                break;
            case RandomEventType.FinishBuild:
                tmpRid[0] = 9991;
                tmpRid[1] = 9991;
                tmpRid[2] = 9991;
                break;
            case RandomEventType.ShopDiscount:
                tmpRid[0] = 9995;
                tmpRid[1] = 9995;
                tmpRid[2] = 9995;
                // Only this event marks the trader discount as present on the player.
                Player.ExistTraderDiscount = true;
                break;
            case RandomEventType.KillRobber:
            case RandomEventType.KillFiveRobbers:
                tmpRid[0] = 9994;
                tmpRid[1] = 9994;
                tmpRid[2] = 9994;
                break;
            case RandomEventType.FinishTrain:
                tmpRid[0] = 9990;
                tmpRid[1] = 9990;
                tmpRid[2] = 9990;
                break;
            case RandomEventType.GetChest:
                tmpRid[0] = 9998;
                tmpRid[1] = 9998;
                tmpRid[2] = 9998;
                break;
            case RandomEventType.GetTask:
                tmpRid[0] = 9993;
                tmpRid[1] = 9993;
                tmpRid[2] = 9993;
                bool taskIsExit = Convert.ToBoolean(0);
                Debug.Log("检查任务是否已存在:" + taskIsExit);
                if (taskIsExit)
                {
                    tmpRid[1] = (int)GetRandomResourceId(new ResourceId[] { ResourceId.Food, ResourceId.Diamond, (ResourceId)tmpRid[0] });
                    tmpRid[2] = (int)GetRandomResourceId(new ResourceId[] { ResourceId.GouYu, ResourceId.Gold });
                }
                // Stored so GetReward and ResourceFly can check whether the task already existed.
                tmpEvent.taskExist = taskIsExit;
                break;
            case RandomEventType.GetProp:
                PropId tmpPropId = (PropId)tmpID;
                int tmpPropNum = tmpNum;
                tmpEvent.prop = GameSystem.Props[tmpPropId];
                tmpEvent.itemAddCount = tmpPropNum;
                // Two reels show the rolled prop id; the third draws an id other than the three
                // listed.
                tmpRid[0] = (int)tmpEvent.prop.Id;
                tmpRid[1] = (int)tmpEvent.prop.Id;
                tmpRid[2] = GetRandomId(new int[] { 1201, 1005, 1101 });
                break;
            case RandomEventType.SecretShopShow:
                tmpRid[0] = 9992;
                tmpRid[1] = 9992;
                tmpRid[2] = 9992;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Settles the round when the reels stop: GetReward applies it, then either a banner for
    /// high-quality heroes or Next for the usual effects.
    /// </summary>
    public void HandleTigerMachineRollEnd()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "HandleTigerMachineRollEnd"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "HandleTigerMachineRollEnd", new object[] { this });
            return;
        }
        // Repeats the reply code check, because this handler fires on every roll end and
        // randomEventData may hold a failed reply.
        if (Convert.ToInt32(randomEventData["code"]) == BaseNetworkManager.CODE_OK)//二次检查code==0
        {
            int randomEventId = Convert.ToInt32(randomEventData["event"]);
            bool isBigPrize1 = false;
            bool isBigPrize2 = false;
            RandomEventType eventType = (RandomEventType)randomEventId;

            // GetReward runs before the branch below, so counts are updated even when the hero
            // banner is shown.
            GetReward(out isBigPrize1, out isBigPrize2);
            if (randomEventData.ContainsKey("reward"))
            {
                JsonObject rewardData = randomEventData["reward"] as JsonObject;
                JsonArray typeData = rewardData["type"] as JsonArray;
                JsonArray idData = rewardData["id"] as JsonArray;
                // Only the first reward entry decides whether the banner appears.
                ItemType itemType = (ItemType)Convert.ToInt32(typeData[0]);
                int itemId = Convert.ToInt32(idData[0]);
                //3星武将或英雄则弹出领奖横幅
                if (itemType == ItemType.Hero && (GameSystem.Heros[(HeroId)itemId].HeroData.Quality >= 3))
                {
                    AutoTigerMachineOn = false;
                    ItemHelper.ReceiveItems(rewardData, false, false, true, "CityUI", null, false, null);
                    if ((GameSystem.Heros[(HeroId)itemId].HeroData.Quality == 4))
                    {
                        heroShake.StartShake();
                    }
                }
                else
                {
                    Next(eventType, isBigPrize1, isBigPrize2);
                }
            }
            else
            {
                Next(eventType, isBigPrize1, isBigPrize2);
            }
        }
    }

    /// <summary>
    /// Chooses effects and the hide delay of the machine from the prize flags and event type. The
    /// first flag wins: FindDoubleResource sets both flags, yet only the first big-prize effect
    /// plays.
    /// </summary>
    public void Next(RandomEventType eventType, bool isBigPrize1, bool isBigPrize2)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "Next"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "Next", new object[] { this, eventType, isBigPrize1, isBigPrize2 });
            return;
        }
        if (isBigPrize1)
        {
            tigerMachine.PlayBigPrizeVFX1();
            tigerMachine.HideAfterDelay(1.5f);
        }
        else if (isBigPrize2)
        {
            SoundSystem.Instance.PlayUISFX("sfx_gain_resource");//仅专属塔图标的行为
            tigerMachine.PlayBigPrizeVFX2();
            tigerMachine.HideAfterDelay(1.5f);
        }
        else
        {
            // A found hero with heroState 1 keeps the machine visible for 1.5 seconds; any other
            // plain result hides it after 0.5 seconds.
            if (eventType == RandomEventType.FindHero && rewardData.heroState == 1)
            {
                tigerMachine.HideAfterDelay(1.5f);
            }
            else
            {
                tigerMachine.HideAfterDelay(.5f);
            }
            // The sound checks are independent ifs, but each event type matches at most one of
            // them.
            if (eventType == RandomEventType.Nothing)
            {
                SoundSystem.Instance.PlayUISFX("sfx_gain_nothing");
            }
            if (eventType == RandomEventType.FindRobber)
            {
                SoundSystem.Instance.PlayUISFX("sfx_gain_robber");
            }
            if (eventType == RandomEventType.FindResource || eventType == RandomEventType.FindHero
                || eventType == RandomEventType.FindHeroCard)
            {
                SoundSystem.Instance.PlayUISFX("sfx_gain_resource_short");

            }
        }
    }

    /// <summary>
    /// Applies the current round to local game state and reports which big-prize effect applies.
    /// notGetReward is handed to GetHeroReward and lets high-quality heroes be counted here when no
    /// banner will handle them.
    /// </summary>
    public void GetReward(out bool isBigPrize1, out bool isBigPrize2, bool notGetReward = false)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "GetReward"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "GetReward", new object[] { this, notGetReward });
            LuaTable _outTable = ret as LuaTable;
            // The patch returns a Lua table whose entries at index 2 and 3 become the two out
            // flags.
            isBigPrize1 = Convert.ToBoolean(_outTable[2]);
            isBigPrize2 = Convert.ToBoolean(_outTable[3]);
            notGetReward = Convert.ToBoolean(_outTable[4]);
            return;
        }
        // Reads the event id from randomEventData, not rewardData, so a type changed to Nothing in
        // RandomEventFinish is still applied here as its server type.
        int randomEventId = Convert.ToInt32(randomEventData["event"]);
        RandomEventType eventType = (RandomEventType)randomEventId;
        int itemType = 0;
        int itemId = 0;
        int itemNum = 0;
        int itemTotalNum = 0;
        isBigPrize1 = false;
        isBigPrize2 = false;
        if (randomEventData.ContainsKey("reward"))
        {
            JsonObject rewardData = randomEventData["reward"] as JsonObject;
            JsonArray typeData = rewardData["type"] as JsonArray;
            JsonArray idData = rewardData["id"] as JsonArray;
            JsonArray numData = rewardData["num"] as JsonArray;
            JsonArray totalData = null;
            if (rewardData.ContainsKey("total"))
            {
                totalData = rewardData["total"] as JsonArray;
            }
            // As in RandomEventFinish, the last entry's id, count and total are what remain;
            // without a total array itemTotalNum stays 0.
            for (int i = 0; i < typeData.Count; i++)
            {
                itemType = Convert.ToInt32(typeData[i]);
                itemId = Convert.ToInt32(idData[i]);
                itemNum = Convert.ToInt32(numData[i]);
                if (null != totalData)
                {
                    itemTotalNum = Convert.ToInt32(totalData[i]);
                }
            }
        }
        switch (eventType)
        {
            case RandomEventType.FindHero:
            case RandomEventType.FindHeroCard:
                GetHeroReward(notGetReward);
                // The first big-prize flag is set only for heroes of quality exactly 2.
                isBigPrize1 = rewardData.hero.HeroData.Quality == 2;
                isBigPrize2 = false;
                break;
            case RandomEventType.FindResource:
                ResourceId resourceId = (ResourceId)itemId;
                int resourceNum = itemTotalNum;
                // The count is overwritten with the server total, not increased, so a repeated
                // call writes the same value again.
                GameSystem.SetResourceCount(resourceId, resourceNum);
                isBigPrize2 = false;
                isBigPrize1 = false;
                break;
            case RandomEventType.FindDoubleResource:
                resourceId = (ResourceId)itemId;
                resourceNum = itemTotalNum;
                GameSystem.SetResourceCount(resourceId, resourceNum);
                // Both flags end up true in this case.
                isBigPrize2 = eventType == RandomEventType.FindDoubleResource;
                isBigPrize1 = true;
                break;
            case RandomEventType.Nothing:
            case RandomEventType.FindFam:
            case RandomEventType.GetTask:
                isBigPrize2 = false;
                if (eventType == RandomEventType.GetTask && rewardData.taskExist)
                {
                    isBigPrize2 = false;
                }
                break;
            case RandomEventType.FinishBuild:
                // Finishes whatever building is under construction, if one exists.
                if (UISystem.Instance.cityUI.GetUnderConstructionBuilding() != null)
                {
                    UISystem.Instance.cityUI.GetUnderConstructionBuilding().UpgradeImmediately();
                }
                break;
            case RandomEventType.FinishTrain:
                if (UISystem.Instance.cityUI.GetTrainingSoldier() != null)
                {
                    UISystem.Instance.cityUI.GetTrainingSoldier().InstantFinishTraining();
                }
                break;
            case RandomEventType.ShopDiscount:
                break;
            case RandomEventType.KillFiveRobbers:
                // Removes a fixed number of robbers at once and marks a kill reward as waiting;
                // with no robbers left nothing changes.
                if (UISystem.Instance.cityUI.RobberCount > 0)
                {
                    UISystem.Instance.cityUI.RobberCount -= Constant.STROLL_EVENT_KILL_ROBBER_NUM;
                    HasKillRobbersRewards = true;
                }
                else
                {
                    isBigPrize2 = false;
                }
                break;
            case RandomEventType.KillRobber:
                if (UISystem.Instance.cityUI.RobberCount > 0)
                {
                    UISystem.Instance.cityUI.RobberCount--;
                    HasKillRobbersRewards = true;
                }
                else
                {
                    isBigPrize2 = false;
                }
                break;
            case RandomEventType.GetChest:
                int chestId = itemId;
                int chestNum = itemTotalNum;
                // Chest counts are written through a Lua method with the server total.
                Util.CallMethod("GameSystemLua", "ChestSetCount", chestId, chestNum);
                isBigPrize2 = false;
                break;
            case RandomEventType.GetProp:
                PropId propId = (PropId)itemId;
                int propNum = itemTotalNum;
                // The prop count is replaced by the server total.
                GameSystem.Props[propId].Count = propNum;
                isBigPrize2 = false;
                break;
            case RandomEventType.SecretShopShow:
                isBigPrize2 = false;
                break;
            case RandomEventType.FindRobber:
                // A found robber raises the city's robber count by one.
                UISystem.Instance.cityUI.RobberCount++;
                break;
        }
        // Set after every path of the C# body, so start and quit do not settle the same round
        // twice.
        isGetReward = true;
    }
    /// <summary>
    /// 加摯友会数据同步
    /// </summary>
    /// <param name="notGetReward"></param>
    public void GetHeroReward(bool notGetReward)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "GetHeroReward"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "GetHeroReward", new object[] { this, notGetReward });
            return;
        }
        int num = 1;
        Hero tmpHero = GameSystem.Heros[rewardData.hero.Id];
        if (tmpHero.HeroCard.Count <= 0)
        {
            if (tmpHero.HeroData.Quality <= 2 || notGetReward)
            {
                GameSystem.Heros[rewardData.hero.Id].Gain(num, true);
                GameSystem.Heros[rewardData.hero.Id].HeroCard.Count += 1;
            }
            // After a first gain, legion data is synced once when the flag asks for it, and the
            // flag is cleared before the sync.
            if (Legion.needSyncData)
            {
                Legion.needSyncData = false;
                GameSystem.SyncLegionData();
            }
        }
        else
        {
            if (tmpHero.HeroData.Quality <= 2 || notGetReward)
            {
                GameSystem.Heros[rewardData.hero.Id].HeroCard.Count += 1;
            }
        }
    }

    /// <summary>
    /// Reply handler for a stroll count update: takes the hidden stroll count and AP from the
    /// strollCount object.
    /// </summary>
    public void StrollMinimumUpdateFinish(JsonObject data)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "StrollMinimumUpdateFinish"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "StrollMinimumUpdateFinish", new object[] { this, data });
            return;
        }
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("StrollMinimumUpdateFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // {"strollCount":{"nHide":0,"apValue":425},"code":0,"message":"OK"}
            //刷新
            JsonObject _obj = data["strollCount"] as JsonObject;
            Player.StrollHideCount = Convert.ToInt32(_obj["nHide"]);
            Player.AP = Convert.ToInt32(_obj["apValue"]);
        }
    }

    #endregion

    #region 侠信界面
    /// <summary>
    /// 打开信键界面
    /// </summary>
    public void UseConfirmCallBack(bool flag)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "UseConfirmCallBack"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "UseConfirmCallBack", new object[] { this, flag });
            return;
        }
        GONetworkManager.UseStrollProp(PropId.ScrollProp, 1, UseStrollPropFinish);
    }

    /// <summary>
    /// 使用侠信完成回调
    /// </summary>
    public void UseStrollPropFinish(JsonObject data)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "UseStrollPropFinish"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "UseStrollPropFinish", new object[] { this, data });
            return;
        }

        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("UseScrollPropFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // This reply nests its values under the lowercase strollcount key.
            JsonObject _obj = data["strollcount"] as JsonObject;
            int apTotalValue = Convert.ToInt32(_obj["total"]);
            int hideAP = Convert.ToInt32(_obj["nHide"]);
            int scrollPropNum = Convert.ToInt32(data["propNum"]);
            Player.AP = apTotalValue;
            GameSystem.Props[PropId.ScrollProp].Count = scrollPropNum;

            RefreshLeftNumLabel();
            // While auto mode runs the pause text stays; otherwise the label returns to the start
            // text.
            if (AutoTigerMachineOn)
            {
                RefreshStateLabel();
            }
            else
            {
                stateLabel.text = TextManager.GetText("stroll_start");
            }
        }
    }
    #endregion
    /// <summary>
    /// Open means this page's GameObject is active itself, regardless of its parents.
    /// </summary>
    public bool IsOpen { get { return gameObject.activeSelf; } }

    /// <summary>
    /// False once a new panel opens and true after GetReward; start and quit settle a round only
    /// while it is false.
    /// </summary>
    public bool isGetReward;//是否已领取奖励

    public bool needShowRobberBoss;

    public AssetBundle assetBundle;
    /// <summary>
    /// Operations started by LoadResAsync; the page keeps them but does not read their assets in
    /// this class.
    /// </summary>
    public AssetBundleLoadAssetOperation ablaoCityBuildingItem;
    public AssetBundleLoadAssetOperation ablaoHeroMale;
    public AssetBundleLoadAssetOperation ablaoRandomEventLog;
    public AssetBundleLoadAssetOperation ablaoEventItem;
    public AssetBundleLoadAssetOperation ablaoFormulaItem;

    /// <summary>
    /// True once the result item has been fully shown; ResourceFly runs its fly and clears
    /// rewardData only while it is true, then resets it.
    /// </summary>
    public bool randomEventItemFullyShowed;
    public bool isLoadFinished;
    public Action loadFinishCallback;

    #region 以下塔转盘界面

    /// <summary>
    /// 点开塔的界面初始化
    /// </summary>
    public void CityComponentRandomEventOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "CityComponentRandomEventOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "CityComponentRandomEventOnClick", new object[] { this });
            return;
        }

        UISystem.Instance.mainUI.HomeButtonUIShow(UISystem.Instance.mainUI);//切换底部按键UI
        UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
        UISystem.Instance.mainUI.ShowButtonList(false);//折页按钮开关
        UISystem.Instance.mainUI.strollBtnStateCtrl.Reset();//隐藏切换按钮
        Util.CallMethod("CityUICtrl", "HideHeroLogPage");//City切换，聊天面板解决方案
        PlayForwardAnim();//开启塔和侠信的动画
        randomEventPanel.SetActive(true);
        UISystem.Instance.mainUI.RefreshRedMaskPanel(null);
        tipContain.SetActive(true);

        // isEnd must be true here, or ButtonStartStrollOnClick refuses to start the first round.
        isGetReward = false;//是否已领取奖励
        Player.IsHideStroll = false;//开始抽塔归0
        tigerMachine.isEnd = true;//是否转完换图
        tigerMachine.starVFX.SetActive(false);
        stateLabel.text = TextManager.GetText("stroll_start");

        RefreshLeftNumLabel();
        PlayAnim("Idle", true);
        
        // Runs on this component, so reel reset stops if this GameObject is deactivated.
        StartCoroutine(tigerMachine.ResetStroll());
        // The server reply refreshes all side event buttons once it arrives.
        ButtonGetRobbersRewardExist();
        logScrollView.ResetPosition();
    }
    /// <summary>
    /// 使用侠信道具
    /// </summary>
    public void UseScrollPropOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "UseScrollPropOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "UseScrollPropOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        tipContain.SetActive(false);
        if (GameSystem.Props[PropId.ScrollProp].Count > 0)
        {
            GONetworkManager.UseStrollProp(PropId.ScrollProp, 1, UseStrollPropFinish);
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("prop_not_enough"));
        }
        
    }

    /// <summary>
    /// 关闭按钮
    /// </summary>
    public void ButtonCloseStrollOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "ButtonCloseStrollOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "ButtonCloseStrollOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        //判断爵位，是否体力不足
        if (City.CityLevel >= Constant.strollDelegateLevel)
        {
            if (Player.AP >= Constant.AP_COST_OF_STROLL)
            {
                // The bottom buttons switch back to the city UI before the panel is quit.
                UISystem.Instance.mainUI.HomeButtonUIShow(UISystem.Instance.cityUI);
                randomEventPanel.SetActive(false);
                QuitTigerMachineOnClick();
                //策划配置的Tiger界面关闭提示
                UISystem.ShowTigerMachineDialog(TextManager.GetText("stroll_mini_dialog_content"), TextManager.GetText("stroll_mini_dialog_title"), ConfirmStyle.Yes, XiaoChanStyle.auto, CloseTigerMachineDialog, CloseTigerMachineDialog, string.Empty, string.Empty, true);
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("stroll_delegate_count_not_enough"));
            }
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("stroll_delegate_not_unlock_yet"));
        }
    }

    /// <summary>
    /// 提示关闭塔，并且用来判断区分是代理关闭还是不进行代理。
    /// </summary>
    public void CloseTigerMachineDialog(bool flag)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "CloseTigerMachineDialog"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "CloseTigerMachineDialog", new object[] { this, flag });
            return;
        }
        CloseTigerMachineDialog();
    }

    /// <summary>
    /// Shares the patch name with the overload above, so one Lua patch name covers both.
    /// </summary>
    public void CloseTigerMachineDialog()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "CloseTigerMachineDialog"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "CloseTigerMachineDialog", new object[] { this });
            return;
        }
        Player.IsHideStroll = true;
        randomEventPanel.SetActive(false);
        // Restarts the hidden-stroll timer from zero at the moment the panel is hidden.
        GameSystem.HideStrollTimer = 0;//被隐藏之后从0开始计时
    }

    /// <summary>
    /// Runs after the machine closes: lets the previous row shrink, waits one frame, adds the row
    /// for this round, then refreshes city event items for robber and trader events.
    /// </summary>
    public IEnumerator CheckAutoTigerMachine()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "CheckAutoTigerMachine"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "CheckAutoTigerMachine", new object[] { this });
            yield return ret;
            yield break;
        }
        if (lastRandomEventLog != null)
        {
            // The shrink starts before the frame wait so the new row is laid out after it.
            lastRandomEventLog.ShrinkBack(ItemType.Resource, false);
            yield return null;
            OnHeightTweenFinish();
        }
        else
        {
            yield return null;
            OnHeightTweenFinish();
        }
        // Only kill-robber and trader events change the side buttons, so only they refresh city
        // event items.
        if (rewardData != null)
        {
            if (rewardData.type == RandomEventType.KillRobber || rewardData.type == RandomEventType.KillFiveRobbers
                || rewardData.type == RandomEventType.SecretShopShow)
            {
                if (UISystem.Instance != null && UISystem.Instance.cityUI != null)
                {
                    UISystem.Instance.cityUI.InitEventItem();
                }
            }
        }
    }

    /// <summary>
    /// 抽转的信键缩小值
    /// </summary>
    public bool CheckLastLog()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "CheckLastLog"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "CheckLastLog", new object[] { this });
            return Convert.ToBoolean(ret);
        }
        if (lastRandomEventLog == null || lastRandomEventLog.RandomEvent == null)
        {
            return true;
        }
        if ((lastRandomEventLog != null && lastRandomEventLog.RandomEvent != null) &&
            (lastRandomEventLog.RandomEvent != rewardData))
        {
            return true;
        }
        return false;
    }

    public void OnHeightTweenFinish()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "OnHeightTweenFinish"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "OnHeightTweenFinish", new object[] { this });
            return;
        }
        // Rows are added only after the tip is hidden, that is after a stroll or prop use, and
        // only when CheckLastLog finds no row for this round.
        if (!tipContain.activeInHierarchy && CheckLastLog())
        {
            RandomEventLog _log = AddEventLog();
            if (rewardData != null)
            {
                _log.RandomEvent = rewardData;
            }
            // Rows drag the log scroll view, so a pooled row is rebound each time.
            _log.dragScrollView.scrollView = logScrollView;
            lastRandomEventLog = _log;
            // Cleared so ResourceFly waits until the new row reports it is fully shown.
            randomEventItemFullyShowed = false;
        }
    }
    /// <summary>
    /// 开启自动抽取
    /// </summary>
    public void CheckAutoRandomEvent()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "CheckAutoRandomEvent"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "CheckAutoRandomEvent", new object[] { this });
            return;
        }
        randomEventItemFullyShowed = true;
        if (AutoTigerMachineOn && UISystem.Instance.cityUI.IsVisible)
        {
            // ResourceFly clears rewardData, so the fly must run before the next request creates a
            // new one.
            ResourceFly();
            // Player.AP is read again here because the previous reply may have changed it.
            if (Player.AP >= Constant.AP_COST_OF_STROLL)
            {//AP有可能变化，要取最新，不能使用旧值
                GONetworkManager.RandomEvent(RandomEventFinish);
            }
            else
            {
                AutoTigerMachineOn = false;
                stateLabel.text = TextManager.GetText("stroll_start");
                PlayAnim("Idle", true);
                if (Player.APBuyTimes < Constant.AP_MAX_BUY_CCOUNT)
                {
                    //AP购买界面
                    UISystem.ShowBuyApDialog(null);
                }
                else
                {
                    UISystem.ShowDialog(TextManager.GetText("stroll_left_ap_not_enough"));
                }
            }
        }
    }

    /// <summary>
    /// 抽塔回调
    /// </summary>
    public void HandleTigerMachineClose()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "HandleTigerMachineClose"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "HandleTigerMachineClose", new object[] { this });
            return;
        }
        CoroutineTool.DoCoroutine(CheckAutoTigerMachine());
    }

    /// <summary>
    /// Marks the item as shown and runs the same log coroutine as a machine close.
    /// </summary>
    public void RandomEventItemFullyShowed()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RandomEventItemFullyShowed"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RandomEventItemFullyShowed", new object[] { this });
            return;
        }
        randomEventItemFullyShowed = true;
        CoroutineTool.DoCoroutine(CheckAutoTigerMachine());
    }

    /// <summary>
    /// 资源飞舞   
    /// </summary>
    public void ResourceFly()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "ResourceFly"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "ResourceFly", new object[] { this });
            return;
        }
        if (randomEventItemFullyShowed)
        {
            randomEventItemFullyShowed = false;
            if (Event_Resource_FlyTo != null)
            {
                Event_Resource_FlyTo();
            }
            // With no round pending, the handler still runs, but buttons stay as they are and no
            // icon flies.
            if (rewardData == null)
            {
                return;
            }
            switch (rewardData.type)
            {
                case RandomEventType.FindRobber:
                case RandomEventType.SecretShopShow:
                    UISystem.Instance.mainUI.EventItemFlyToPos(rewardData.type, flyStartTransform);
                    break;
                case RandomEventType.FindResource:
                case RandomEventType.FindDoubleResource:
                    Resource _resoure = rewardData.resource;
                    if (_resoure != null)
                    {
                        // Resource types 1 and 3 fly to the product house; any other type flies to
                        // the workshop.
                        if (_resoure.ResourceData.ResourceType == 1
                            || _resoure.ResourceData.ResourceType == 3)
                        {
                            UISystem.Instance.mainUI.ResourceFlyToProductHouse(_resoure.Id, flyStartTransform);
                        }
                        else
                        {
                            UISystem.Instance.mainUI.ResourceFlyToWorkshop(_resoure.Id, flyStartTransform);
                        }
                    }
                    break;
                case RandomEventType.GetProp:
                    Prop _prop = rewardData.prop;
                    UISystem.Instance.mainUI.PropFlyToWorkshop(_prop.Id, flyStartTransform);
                    break;
                case RandomEventType.GetTask:
                    if (!rewardData.taskExist)//已存在不需要飞到任务&每日
                    {
                    }
                    break;
                case RandomEventType.KillRobber:
                case RandomEventType.KillFiveRobbers:
                    // Both kill-robber kinds fly to the KillRobber position.
                    UISystem.Instance.mainUI.EventItemFlyToPos(RandomEventType.KillRobber, flyStartTransform);
                    break;
                case RandomEventType.FindHero:
                case RandomEventType.FindHeroCard:
                    HeroId _herlId = rewardData.hero.Id;
                    UISystem.Instance.mainUI.HeroFlyToHeroButton(_herlId, flyStartTransform);
                    break;
            }
            UISystem.Instance.mainUI.EnableButtons(true);
            rewardData = null;
        }
    }

    /// <summary>
    /// 取随机ResourceId
    /// </summary>
    /// <param name="excludeIdArray"></param>
    /// <returns></returns>
    public ResourceId GetRandomResourceId(ResourceId[] excludeIdArray)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "GetRandomResourceId"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "GetRandomResourceId", new object[] { this, excludeIdArray });
            return (ResourceId)ret;
        }
        // Ids that are absent are skipped, so an exclude list may name resources that are still
        // locked.
        var resoIdList = new List<ResourceId>(GameSystem.Resources.Count);
        foreach (var objId in GameSystem.Resources.Values)
        {
            if (objId.ResourceData.CityLevel <= City.CityLevel
                    && objId.ResourceData.PickupWeight > 0)
            {
                resoIdList.Add(objId.Id);
            }
        }
        foreach (ResourceId exId in excludeIdArray)
        {
            if (resoIdList.Contains(exId))
            {
                resoIdList.Remove(exId);
            }
        }
        return RandomTool.Element(resoIdList);
    }

    /// <summary>
    /// Same filter as GetRandomResourceId, but collects the numeric ResourceData.ID values and
    /// excludes plain ints.
    /// </summary>
    public int GetRandomId(int[] excludeIdArray)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "GetRandomId"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "GetRandomId", new object[] { this, excludeIdArray });
            return Convert.ToInt32(ret);
        }
        var resoIdList = new List<int>(GameSystem.Resources.Count);
        foreach (var objId in GameSystem.Resources.Values)
        {
            if (objId.ResourceData.CityLevel <= City.CityLevel
                    && objId.ResourceData.PickupWeight > 0)
            {
                resoIdList.Add(objId.ResourceData.ID);
            }
        }
        foreach (int exId in excludeIdArray)
        {
            if (resoIdList.Contains(exId))
            {
                resoIdList.Remove(exId);
            }
        }
        return RandomTool.Element(resoIdList);
    }

    /// <summary>
    /// Clears auto mode through the property, so the fast-roll mode and label update as well.
    /// </summary>
    public void CloseAutoTigerMachineOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "CloseAutoTigerMachineOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "CloseAutoTigerMachineOnClick", new object[] { this });
            return;
        }
        if (AutoTigerMachineOn)
        {
            AutoTigerMachineOn = false;
        }
    }
    #endregion

    #region 以下隐藏按键 右侧EventItem

    /// <summary>  
    /// 每次进入游戏更新按键显示
    /// </summary>
    public void InitEventItem()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "InitEventItem"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "InitEventItem", new object[] { this });
            return;
        }
        RefreshGetRewordItem();
        RefreshRobberItem();
        RefreshScretShopItem();
        eventTable.Reposition();
    }

    /// <summary>
    /// Returns a reset row for the log, taken from the recycle queue when possible and otherwise
    /// instantiated under logTable. The argument is not used by the C# body.
    /// </summary>
    public RandomEventLog AddEventLog(RandomEventLog tmpLog = null)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "AddEventLog"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "AddEventLog", new object[] { this, tmpLog });
            return (RandomEventLog)ret;
        }
        RandomEventLog _log;
        if (recycleLogQueue.Count <= 0)
        {
            GameObject obj = NGUITools.AddChild(logTable.gameObject, logPrefab);
            _log = obj.GetComponent<RandomEventLog>();
            logList.Add(_log);
            // Names follow list size: the fifth row is called 5_1000.
            obj.transform.name = string.Format("{0}_1000", logList.Count);
            // When the list reaches 100, the oldest row is moved to the pool, so at most 99 stay
            // under logTable.
            if (logList.Count >= 100)
            {
                RandomEventLog temp = logList[0];
                logList.Remove(logList[0]);
                recycleLogQueue.Enqueue(temp);
                temp.transform.parent = recycle;
            }
        }
        else
        {
            _log = recycleLogQueue.Dequeue();
            _log.transform.parent = logTable.transform;
            logList.Add(_log);
            _log.transform.name = string.Format("{0}_1000", logList.Count);
            if (logList.Count >= 100)
            {
                RandomEventLog temp = logList[0];
                logList.Remove(logList[0]);
                recycleLogQueue.Enqueue(temp);
                temp.transform.parent = recycle;
            }
        }
        // Reset happens after parenting so pooled rows do not keep old content.
        _log.ResetLogItem();
        return _log;
    }

    /// <summary>
    /// Moves every row back to the pool and resets the scroll view to its origin.
    /// </summary>
    public void RecycleAllLogItem()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RecycleAllLogItem"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RecycleAllLogItem", new object[] { this });
            return;
        }
        for (int i = 0; i < logList.Count; i++)
        {
            RandomEventLog eventLog = logList[i];
            eventLog.ResetLogItem();
            eventLog.transform.parent = recycle;
            recycleLogQueue.Enqueue(eventLog);
        }

        // Clip offset and position are both zeroed, so the next rows start at the top.
        logScrollView.panel.clipOffset = Vector2.zero;
        logScrollView.transform.localPosition = Vector3.zero;
        logTable.Reposition();

        // Cleared after the loop so the loop can iterate the full list.
        logList.Clear();
    }

    /// <summary>
    /// 塔转盘出场动画
    /// </summary>
    public void PlayForwardAnim()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "PlayForwardAnim"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "PlayForwardAnim", new object[] { this });
            return;
        }
        alphaTweenAddon.PlayForward();
    }
    /// <summary>
    /// 塔转盘退场动面
    /// </summary>
    public void PlayReverseAnim()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "PlayReverseAnim"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "PlayReverseAnim", new object[] { this });
            return;
        }
        //播放添加信键特效动画
        alphaTweenAddon.PlayReverse();
    }

    /// <summary>
    /// Binds the loaded skeleton data, then initializes the hero actor with the Blue skin;
    /// actorAsset must be set first.
    /// </summary>
    public void InitActor()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "InitActor"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "InitActor", new object[] { this });
            return;
        }
        actorSkeletonAnim.skeletonDataAsset = actorAsset;
        actorSkeletonAnim.Initialize(true);
        heroActor.InitAnim(false);
        heroActor.SetSkin("Blue");
    }

    /// <summary>
    /// Passes the animation name through to the hero actor with the loop flag.
    /// </summary>
    public void PlayAnim(string animName, bool loop = true)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "PlayAnim"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "PlayAnim", new object[] { this, animName, loop });
            return;
        }
        heroActor.PlayAnim(string.Format("{0}", animName), loop);
    }

    /// <summary>
    /// 叛军击杀奖励
    /// </summary>
    public void RefreshGetRewordItem()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RefreshGetRewordItem"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RefreshGetRewordItem", new object[] { this });
            return;
        }
        if (HasKillRobbersRewards)
        {
            if (EventList.ContainsKey(RandomEventType.KillRobber))
            {
                EventList[RandomEventType.KillRobber].Init(RandomEventType.KillRobber);
            }
            else
            {
                EventItem _item = GetEventItem();
                //KillRobber没有掉落物数量，是为0
                _item.Init(RandomEventType.KillRobber);
                // A new button gets its click handler only on creation; reused ones keep theirs.
                EventList.Add(RandomEventType.KillRobber, _item);
                _item.Event_ItemOnClick = ButtonGetRobberRewordOnClick;
            }
            EventList[RandomEventType.KillRobber].gameObject.SetActive(true);
            UISystem.Instance.mainUI.RefreshEventButtons(RandomEventType.KillRobber);//刷新白或金左边滑出来的按键光效
        }
        else
        {
            if (EventList.ContainsKey(RandomEventType.KillRobber))
            {
                EventList[RandomEventType.KillRobber].gameObject.SetActive(false);
                RemoveEventItem(RandomEventType.KillRobber);
            }
        }
    }
    /// <summary>
    /// 密商
    /// </summary>
    public void RefreshScretShopItem()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RefreshScretShopItem"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RefreshScretShopItem", new object[] { this });
            return;
        }
        if (Player.TraderCount > 1)
        {
            //同1个EventItem的容器
            if (EventList.ContainsKey(RandomEventType.SecretShopShow))
            {
                EventList[RandomEventType.SecretShopShow].Init(RandomEventType.SecretShopShow, Player.TraderCount);
            }
            else
            {
                EventItem _item = GetEventItem();
                _item.Init(RandomEventType.SecretShopShow, Player.TraderCount);
                EventList.Add(RandomEventType.SecretShopShow, _item);
                _item.Event_ItemOnClick = ButtonTraderOnClick;
            }
            EventList[RandomEventType.SecretShopShow].gameObject.SetActive(true);
            UISystem.Instance.mainUI.RefreshEventButtons(RandomEventType.SecretShopShow, Player.TraderCount);//刷新白或金左边滑出来的按键光效
            // The trader button shakes on each refresh while shown.
            EventList[RandomEventType.SecretShopShow].StartShake();

        }
        else
        {
            //同1个EventItem的容器
            if (EventList.ContainsKey(RandomEventType.SecretShopShow))
            {
                EventList[RandomEventType.SecretShopShow].gameObject.SetActive(false);
                RemoveEventItem(RandomEventType.SecretShopShow);
            }
        }
    }
    /// <summary>
    /// 匪徒
    /// </summary>
    public void RefreshRobberItem()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RefreshRobberItem"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RefreshRobberItem", new object[] { this });
            return;
        }
        if (UISystem.Instance.cityUI.RobberCount > 0)
        {
            if (EventList.ContainsKey(RandomEventType.FindRobber))
            {
                EventList[RandomEventType.FindRobber].Init(RandomEventType.FindRobber, UISystem.Instance.cityUI.RobberCount);
            }
            else
            {
                EventItem _item = GetEventItem();
                _item.Init(RandomEventType.FindRobber, UISystem.Instance.cityUI.RobberCount);
                EventList.Add(RandomEventType.FindRobber, _item);
                _item.Event_ItemOnClick = ButtonAttackRobberOnClick;
            }
            EventList[RandomEventType.FindRobber].gameObject.SetActive(true);
            UISystem.Instance.mainUI.RefreshEventButtons(RandomEventType.FindRobber, UISystem.Instance.cityUI.RobberCount);//刷新白或金左边滑出来的按键光效
        }
        else
        {
            if (EventList.ContainsKey(RandomEventType.FindRobber))
            {
                EventList[RandomEventType.FindRobber].gameObject.SetActive(false);
                RemoveEventItem(RandomEventType.FindRobber);
            }
        }
    }

    /// <summary>
    /// Adds or refreshes one side button by type, repeating the refresh logic used by the three
    /// Refresh methods. Other types only reposition the table.
    /// </summary>
    public void AddEventItem(RandomEventType type, int count = 0)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "AddEventItem"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "AddEventItem", new object[] { this, type, count });
            return;
        }
        switch (type)
        {
            case RandomEventType.FindRobber://匪徒
                if (UISystem.Instance.cityUI.RobberCount > 0)
                {
                    if (EventList.ContainsKey(type))
                    {
                        EventList[type].Init(type, UISystem.Instance.cityUI.RobberCount);
                    }
                    else
                    {
                        EventItem _item = GetEventItem();
                        _item.Init(type, UISystem.Instance.cityUI.RobberCount);
                        EventList.Add(type, _item);
                        _item.Event_ItemOnClick = ButtonAttackRobberOnClick;
                    }
                    EventList[type].gameObject.SetActive(true);
                    UISystem.Instance.mainUI.RefreshEventButtons(type, UISystem.Instance.cityUI.RobberCount);//刷新白或金左边滑出来的按键光效
                }
                else
                {
                    RemoveEventItem(type);
                }
                break;
            case RandomEventType.SecretShopShow://密商
                //同1个EventItem的容器
                if (EventList.ContainsKey(type))
                {
                    EventList[type].Init(type, Player.TraderCount);
                }
                else
                {
                    EventItem _item = GetEventItem();
                    _item.Init(type, Player.TraderCount);
                    EventList.Add(type, _item);
                    _item.Event_ItemOnClick = ButtonTraderOnClick;
                }
                EventList[type].gameObject.SetActive(true);
                UISystem.Instance.mainUI.RefreshEventButtons(type, Player.TraderCount);//刷新白或金左边滑出来的按键光效
                break;
            case RandomEventType.KillRobber:
            case RandomEventType.KillFiveRobbers:
                if (EventList.ContainsKey(RandomEventType.KillRobber))
                {
                    EventList[RandomEventType.KillRobber].Init(RandomEventType.KillRobber);
                }
                else
                {
                    EventItem _item = GetEventItem();
                    _item.Init(RandomEventType.KillRobber);
                    EventList.Add(RandomEventType.KillRobber, _item);
                    _item.Event_ItemOnClick = ButtonGetRobberRewordOnClick;
                }
                EventList[RandomEventType.KillRobber].gameObject.SetActive(true);
                UISystem.Instance.mainUI.RefreshEventButtons(RandomEventType.KillRobber);//刷新白或金左边滑出来的按键光效
                break;
        }
        eventTable.Reposition();
    }

    /// <summary>
    /// Frees the button's slot, detaches its click handler and drops it from EventList; hiding the
    /// GameObject is left to the caller.
    /// </summary>
    public void RemoveEventItem(RandomEventType type)
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RemoveEventItem"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RemoveEventItem", new object[] { this, type });
            return;
        }
        if (EventList.ContainsKey(type))
        {
            eventListMark[EventList[type].markIndex] = 0;
            EventList[type].Event_ItemOnClick = null;
            EventList.Remove(type);
        }
        eventTable.Reposition();
    }

    /// <summary>
    /// Hands out the item in the first free slot and places it at 100 units per button already
    /// listed. With two buttons listed and slot 2 free, the item goes to x = 200. Returns null when
    /// all slots are taken.
    /// </summary>
    public EventItem GetEventItem()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "GetEventItem"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "GetEventItem", new object[] { this });
            return (EventItem)ret;
        }
        EventItem _item = null;
        for (int i = 0; i < eventListMark.Length; i++)
        {
            if (eventListMark[i] == 0)
            {
                _item = eventItemList[i];
                _item.markIndex = i;
                _item.transform.SetXValue("islocal", EventList.Count * 100);
                eventListMark[i] = 1;
                break;
            }
        }
        return _item;
    }
    #endregion

    /// <summary>
    /// Asks the server whether a kill reward is waiting, then refreshes all side buttons from the
    /// answer.
    /// </summary>
    public void ButtonGetRobbersRewardExist()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "ButtonGetRobbersRewardExist"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "ButtonGetRobbersRewardExist", new object[] { this });
            return;
        }
        GONetworkManager.GetKillRobberRewardExist((data) =>
        {
            int code = Convert.ToInt32(data["code"]);
            Debug.Log(string.Format("GetKillRobbersReword --------------- with code:{0} data:{1}", code, data));
            if (BaseNetworkManager.CODE_OK == code)
            {
                HasKillRobbersRewards = Convert.ToBoolean(data["hasReward"]);
                InitEventItem();
            }
        });
    }

    /// <summary>
    /// 叛军击杀奖励
    /// </summary>
    public void ButtonGetRobberRewordOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "ButtonGetRobberRewordOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "ButtonGetRobberRewordOnClick", new object[] { this });
            return;
        }
        GONetworkManager.GetKillRobbersReword((data) =>
        {
            int code = Convert.ToInt32(data["code"]);
            Debug.Log(string.Format("GetKillRobbersReword --------------- with code:{0} data:{1}", code, data));
            if (BaseNetworkManager.CODE_OK == code)
            {
                //  {"propNum":1,"reward":{"type":[3],"id":[1101],"num":[1]},"code":0,"message":"OK"}
                JsonObject reward = data["reward"] as JsonObject;
                ItemHelper.ReceiveItems(reward, true, true, false, string.Empty, null, false, null);
                HasKillRobbersRewards = false;
                RefreshGetRewordItem();
            }
        });
    }

    #region 底部显示AP体力值
    /// <summary>
    /// Shows current AP over the limit, for example 25/100.
    /// </summary>
    public void RefreshLeftNumLabel()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RefreshLeftNumLabel"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RefreshLeftNumLabel", new object[] { this });
            return;
        }
        leftCountLabel.text = string.Format("{0}/{1}", Player.AP.ToString(), Player.AP_Limit);
    }

    /// <summary>
    /// Auto mode on shows the pause text, otherwise continue.
    /// </summary>
    public void RefreshStateLabel()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "RefreshStateLabel"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "RefreshStateLabel", new object[] { this });
            return;
        }
        if (AutoTigerMachineOn)
        {
            stateLabel.text = TextManager.GetText("stroll_pause");
        }
        else
        {
            stateLabel.text = TextManager.GetText("stroll_continue");
        }
    }
    #endregion

    #region  城堡右边EventItem点击效果

    /// <summary>
    /// Opens the boss UI when the boss button is active, otherwise prepares an attack-robber
    /// battle; an open stroll panel is quit in both cases.
    /// </summary>
    public void ButtonAttackRobberOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "ButtonAttackRobberOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "ButtonAttackRobberOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        if (UISystem.Instance.mainUI.bossButton.activeSelf)
        {
            Util.CallMethod("BossUICtrl","Open");
        }
        else
        {
            BattleManager.BattleType = BattleType.AttackRobber;
            UISystem.Instance.mainUI.ShowPreBattleUI();
            UISystem.Instance.mainUI.ShowFloatButton(false);
            UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
        }
        if (IsOpen)
        {
            QuitTigerMachineOnClick();
            UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
            UISystem.Instance.mainUI.ShowButtonList(false);
        }
    }

    /// <summary>
    /// 密商按键
    /// </summary>
    public void ButtonTraderOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "ButtonTraderOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "ButtonTraderOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        QuitTigerMachineOnClick();
        UISystem.Instance.mainUI.ShowTopInfo(false);
        Util.CallMethod("TraderStoreUICtrl", "Open");
    }

    #endregion

    /// <summary>
    /// 退出转盘
    /// </summary>
    public void QuitTigerMachineOnClick()
    {
        if (LuaInject.HasPatch("TigerMachinePage", "QuitTigerMachineOnClick"))
        {
            object ret = LuaInject.CallPatch("TigerMachinePage", "QuitTigerMachineOnClick", new object[] { this });
            return;
        }
        //音效全开
        SoundSystem.Instance.SoundVolume = 1.0f;
        AutoTigerMachineOn = false;

        logScrollView.panel.clipOffset = Vector2.zero;
        logScrollView.transform.localPosition = Vector3.zero;
        // The machine is left active at unit scale so the next opening starts from a normal state.
        tigerMachine.gameObject.SetActive(true);
        tigerMachine.transform.localScale = Vector3.one;
        randomEventLogList.Clear();
        randomEventPanel.SetActive(false);
        UISystem.Instance.mainUI.RefreshRedMaskPanel(null);
        tigerMachine.QuitTigerMachine();
        lastRandomEventLog = null;
        // lastRandomEventLog is cleared first, so the next round gets a new row.
        RecycleAllLogItem();
        UISystem.Instance.cityUI.ShowVFX(true);
        UISystem.Instance.mainUI.ShowButtonList(true);
        UISystem.Instance.mainUI.ShowPlayerInfoContent(true);
        UISystem.Instance.mainUI.ShowTopInfo(true);
        UISystem.Instance.mainUI.ShowFloatButton(true);
        // Checked after the UI reset, using the isGetReward flag so an applied round is not
        // settled again.
        if (rewardData != null)
        {
            if (!isGetReward)
            {
                bool isBigPrize1 = false;
                GetReward(out isBigPrize1, out isBigPrize1, true);
            }
            rewardData = null;
        }
    }
}
