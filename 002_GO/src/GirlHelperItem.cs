/*
 * Shows a speech tip whose lines come from TextManager, with the key prefix chosen by speakerType.
 * The tip's child widgets fade in and out. Each frame Update invokes the multicast UpdateFunc,
 * which holds at most the two countdowns subscribed here. PrepareToSayActively subscribes a delay
 * countdown that calls Say(idle) when it runs out. Say subscribes a 6 second duration countdown
 * that fades the tip out, and the fade's finish sets IsSaying to false, whose setter schedules the
 * next idle line, so the cycle repeats. InitWords must fill the word lists before Say has anything
 * to show.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BeltaVel.Tool;

public class GirlHelperItem : MonoBehaviour
{
    /// <summary>
    /// Raised after each Say with currentIndex + 1, so listeners get a 1-based line number. It
    /// starts as an empty delegate so it is not null unless a caller assigns null.
    /// </summary>
    public System.Action<int> Event_Said_Push = delegate(int index) { };
    [SerializeField]
    public SpeakerType speakerType;
    public int speakerID;
    public GameObject tip;
    public UILabel tipLabel;
    /// <summary>
    /// Seconds left before the tip fades out. Say sets it to 6 and RenewDurationTimer counts it
    /// down.
    /// </summary>
    private float timerForSayDuration;
    private bool isSaying;

    public bool IsSaying
    {
        get
        { return isSaying; }
        set
        {
            isSaying = value;
            // Setting false is what restarts the idle cycle: it schedules a new delay countdown.
            // Setting true schedules nothing.
            if (!isSaying) PrepareToSayActively();
        }
    }

    /// <summary>
    /// Seconds left before an idle line is tried; PrepareToSayActively sets it and RenewDelayTimer
    /// counts it down.
    /// </summary>
    private float timerForTryToSayDelay;
    /// <summary>
    /// Countdowns add and remove themselves here. The no-op initial delegate lets Update invoke it
    /// without a null check.
    /// </summary>
    private System.Action UpdateFunc = delegate() { };

    List<string> girlRefreshWords = new List<string>();
    List<string> girlRefreshCountWords = new List<string>();
    List<string> girlBuyWords = new List<string>();
    List<string> girlClickWords = new List<string>();
    List<string> girlIdleWords = new List<string>();
    List<string> girlRapWords = new List<string>();

    /// <summary>
    /// Starts at -1 so the first FactionBattle line is index 0 after the increment in Say.
    /// </summary>
    int currentIndex = -1;

    void Start()
    {
        // Hides every widget under the tip at start so nothing shows until BeginAnimation fades
        // them in.
        var transits = tip.transform.GetComponentsInChildren<UIWidget>();
        foreach (var item in transits)
        {
            item.alpha = 0;
        }
    }

    void OnEnable()
    {
        IsSaying = false;
    }

    void OnDisable()
    {
        // Writes the field rather than the property, skipping the setter so no new delay countdown
        // is added while disabled.
        isSaying = false;
        UpdateFunc -= RenewDelayTimer;
    }

    void Update()
    {
        UpdateFunc();
    }

    public void Say(WordsType type = WordsType.idle)
    {
        // Marked as saying before anything else, so a pending delay countdown that fires meanwhile
        // finds IsSaying true and does not start a second line.
        IsSaying = true;
        BeginAnimation();
        List<string> whichList = null;
        switch (type)
        {
            case WordsType.buy:
                whichList = this.girlBuyWords;
                break;
            case WordsType.click:
                whichList = this.girlClickWords;
                break;
            case WordsType.count:
                whichList = this.girlRefreshCountWords;
                break;
            case WordsType.idle:
                whichList = this.girlIdleWords;
                break;
            case WordsType.rap:
                whichList = this.girlRapWords;
                break;
            case WordsType.refresh:
                whichList = this.girlRefreshWords;
                break;
            default:
                break;
        }

        if (whichList == null)
        {
            UnityEngine.Debug.Log("GirlHelper:>>>>>>>>>>> This girl has no words to Say");
            return;
        }

        // Other speakers pick a random line via RandomTool.IntRange(0, Count - 1). FactionBattle
        // cycles in order: with 3 lines the indices go 0, 1, 2, 0.
        if (this.speakerType != SpeakerType.FactionBattle)
        {
            var min = 0;
            var max = whichList.Count - 1;
            currentIndex = RandomTool.IntRange(min, max);
        }
        else
        {
            currentIndex = currentIndex + 1;
            currentIndex = (currentIndex > (whichList.Count - 1)) ? 0 : currentIndex;
        }

        // An empty list shows an empty label, so an unfilled list does not index out of range.
        tipLabel.text = whichList.Count > 0 ? whichList[currentIndex] : string.Empty;
        timerForSayDuration = 6f;
        // Removing before adding keeps a single subscription, so a second Say during a running
        // line only restarts the 6 second countdown.
        UpdateFunc -= RenewDurationTimer;
        UpdateFunc += RenewDurationTimer;
        if (Event_Said_Push != null) Event_Said_Push(currentIndex + 1);
    }

    void TryToSayActively()
    {
        if (IsSaying) return;
        Say(WordsType.idle);
    }

    public void PrepareToSayActively()
    {
        if (IsSaying) return;
        // Non-FactionBattle speakers wait a random 5 to 15 seconds (an int converted to float).
        // FactionBattle speakers always wait 3 seconds.
        var second = speakerType != SpeakerType.FactionBattle ? 
            Convert.ToSingle(RandomTool.IntRange(5, 15)) : 3;
        timerForTryToSayDelay = second;
        UpdateFunc += RenewDelayTimer;
    }

    private void RenewDelayTimer()
    {
        if (timerForTryToSayDelay > 0f)
        {
            timerForTryToSayDelay -= RealTime.deltaTime;
        }
        else
        {
            // TryToSayActively checks IsSaying again, because a click may have started a line
            // during the wait.
            TryToSayActively();
            // Unsubscribing after firing makes the delay one-shot. The next delay comes from the
            // IsSaying setter.
            UpdateFunc -= RenewDelayTimer;
        }
    }

    private void RenewDurationTimer()
    {
        if (timerForSayDuration > 0f)
        {
            timerForSayDuration -= RealTime.deltaTime;
        }
        else
        {
            EndAnimation();
            UpdateFunc -= RenewDurationTimer;
        }
    }

    void BeginAnimation()
    {
        for (int i = 0; i < tip.transform.childCount; i++)
        {
            // Fades each direct child of the tip to alpha 1 over 0.2 seconds.
            TweenAlpha.Begin(tip.transform.GetChild(i).gameObject, 0.2f, 1, 0);
        }
    }

    void EndAnimation()
    {
        TweenAlpha tween = null;
        for (int i = 0; i < tip.transform.childCount; i++)
        {
            // Each child fades to 0 over 0.5 seconds, and only the last child's tween is kept.
            tween = TweenAlpha.Begin(tip.transform.GetChild(i).gameObject, 0.5f, 0, 0);
        }
        if (tween != null)
        {
            // The one-shot finish handler on that tween clears IsSaying, which schedules the next
            // idle line. If the tip has no children there is no tween, and IsSaying stays true.
            EventDelegate.Add(tween.onFinished, EndAnimationOnFinish, true);
        }
    }

    void EndAnimationOnFinish()
    {
        IsSaying = false;
    }

    /// <summary>
    /// Click handler: speaks a click line at once, even if a line is already showing.
    /// </summary>
    public void ButtonOnClock()
    {
        Say(WordsType.click);
    }

    /// <summary>
    /// Clears five lists and refills them for the current speakerType. Robber, RobberBoss and
    /// unmatched types leave them empty. FactionBattle idle lines use the "fb_dialog_idle_" prefix,
    /// unlike its other lists.
    /// </summary>
    public void InitWords(int id)
    {
        speakerID = id;
        girlRefreshWords.Clear();
        girlRefreshCountWords.Clear();
        girlBuyWords.Clear();
        girlClickWords.Clear();
        girlIdleWords.Clear();
        switch (speakerType)
        {
            case SpeakerType.Store:
                {
                    InitCommonWords(girlRefreshWords, "shop_girl_refresh_", id);
                    InitCommonWords(girlRefreshCountWords, "shop_girl_refresh_count_", id);
                    InitCommonWords(girlBuyWords, "shop_girl_buy_", id);
                    InitCommonWords(girlClickWords, "shop_girl_click_", id);
                    InitCommonWords(girlIdleWords, "shop_girl_idle_", id);
                }
                break;
            case SpeakerType.RealmStore:
                {
                    InitCommonWords(girlRefreshWords, "realm_shop_girl_refresh_", id);
                    InitCommonWords(girlRefreshCountWords, "realm_shop_girl_refresh_count_", id);
                    InitCommonWords(girlBuyWords, "realm_shop_girl_buy_", id);
                    InitCommonWords(girlClickWords, "realm_shop_girl_click_", id);
                    InitCommonWords(girlIdleWords, "realm_shop_girl_idle_", id);
                }
                break;
            case SpeakerType.Robber:
                break;
            case SpeakerType.RobberBoss:
                break;
            case SpeakerType.FamilyShop:
                {
                    InitCommonWords(girlRefreshWords, "family_shop_girl_refresh_", id);
                    InitCommonWords(girlRefreshCountWords, "family_shop_girl_refresh_count_", id);
                    InitCommonWords(girlBuyWords, "family_shop_girl_buy_", id);
                    InitCommonWords(girlClickWords, "family_shop_girl_click_", id);
                    InitCommonWords(girlIdleWords, "family_shop_girl_idle_", id);
                }
                break;
            case SpeakerType.VIPStore:
                {
                    InitCommonWords(girlRefreshWords, "vip_shop_girl_refresh_", id);
                    InitCommonWords(girlRefreshCountWords, "vip_shop_girl_refresh_count_", id);
                    InitCommonWords(girlBuyWords, "vip_shop_girl_buy_", id);
                    InitCommonWords(girlClickWords, "vip_shop_girl_click_", id);
                    InitCommonWords(girlIdleWords, "vip_shop_girl_idle_", id);
                }
                break;

            case SpeakerType.FactionBattle:
                {
                    InitCommonWords(girlRefreshWords, "fb_girl_refresh_", id);
                    InitCommonWords(girlRefreshCountWords, "fb_girl_refresh_count_", id);
                    InitCommonWords(girlBuyWords, "fb_girl_buy_", id);
                    InitCommonWords(girlClickWords, "fb_girl_click_", id);
                    InitCommonWords(girlIdleWords, "fb_dialog_idle_", id);
                }
                break;
            case SpeakerType.FactionShop:
                {
                    InitCommonWords(girlRefreshWords, "fb_shop_girl_refresh_", id);
                    InitCommonWords(girlRefreshCountWords, "fb_shop_girl_refresh_count_", id);
                    InitCommonWords(girlBuyWords, "fb_shop_girl_buy_", id);
                    InitCommonWords(girlClickWords, "fb_shop_girl_click_", id);
                    InitCommonWords(girlIdleWords, "fb_shop_girl_idle_", id);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Reads keys textKey + i, or textKey + traderID + "_" + i, for i from 1 to 254. It stops at
    /// the first missing key, so numbering must be contiguous: with "shop_girl_buy_" and id 3 it
    /// reads shop_girl_buy_3_1, shop_girl_buy_3_2, and so on until one is absent.
    /// </summary>
    void InitCommonWords(List<string> whichWords, string textKey, int traderID = -1)
    {
        for (int i = 1; i < 255; i++)
        {
            var key = traderID == -1 ? string.Format(textKey + "{0}", i) :
                string.Format(textKey + "{0}_{1}", traderID, i);
            if (TextManager.HasKey(key))
            {
                string text;
                if (traderID != -1)
                {
                    text = TextManager.GetText(string.Format(textKey + "{0}_{1}", traderID, i));
                }
                else
                {
                    text = TextManager.GetText(string.Format(textKey + "{0}", i));
                }
                whichWords.Add(text);
            }
            else
            {
                break;
            }
        }
    }
}
