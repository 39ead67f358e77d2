/*
 * Holds widget references for the gift panel, grouped by section. A scrolling grid holds the gift
 * tab buttons and a second scrolling grid holds the gift entries, each with its own recycle
 * transform. The Chinese headers mark the remaining sections: steamed buns, daily tasks, daily
 * festival rewards, nobility, and monthly and permanent cards. The nobility section has VIP name,
 * experience and rule labels, left and right page buttons, and daily and VIP gift buttons. The
 * card section pairs a hero texture, reward parent, button and state labels for each card type.
 */
using UnityEngine;

public class GiftUI : MakeLuaPanel {

    // Base
    public UILabel titleLabel;
    public UILabel giftText;
    public GameObject explainObj;
    public UIScrollView giftButtonScrollview;
    public UIGrid giftButtonGrid;
    public Transform giftButtonRecycled;
    public GameObject giftShowPanel;
    public UIScrollView giftShowScrollview;
    public UIGrid giftShowGrid;
    public Transform giftShowItemRecycled;
	// Gift bag
    [Space(3f)][Header("包子")]
    public GameObject   giftBaoZi;
    public Transform    giftBaiZis;
    public UIEventTrigger eatBaoZi;

    [Space(3f)][Header("每日任务")]
    public GameObject   dailyJobGifts;
    public UIEventTrigger dailyJobGiftButton;
    public UILabel      dailyJobGiftNum;
    public GameObject dailyJobGiftReceived;
    public GameObject dailyJobGiftReward;

    // Festivals
    [Header("每日节日奖励")]
    [Space(3f)]
    public GameObject dailyGift;
    public UILabel dailyGiftTitleUp;
    public UILabel dayDate;
    public GameObject calendarDays;
    public UITexture dailyGiftLady;
    public UILabel explainLabel;
    public UILabel dailyGiftTitleDown;

    [Space(3f)][Header("贵族")]
    public GameObject   vipGift;
    public TweenPosition vipPage;
    public UILabel topVIPName;
    public UILabel myVIPName;
    public UILabel upVIPName;
    public UISlider vipExpSlider;
    public UILabel vipExpText;
    public UILabel vipUPNum;
    public UIEventTrigger rechargeButton;
    public UILabel middleTitle;
    public UILabel ruleText;
    public UIButtonEx leftVIPButton;
    public UIButtonEx rightVIPButton;
    public UIEventTrigger dailyGiftButton;
    public GameObject dailGiftReward;

    public UIEventTrigger vipGiftButton;
    public UILabel vipGiftTitle;
    public GameObject vipGiftReward;

    [Header("月卡，永久卡")]
    [Space(3f)]
    public GameObject vipDailyGift;
    public UITexture monthHero;
    public Transform monthGiftReward;
    public UIButtonEx monthGiftButton;
    public UILabel monthGiftAble;
    public UILabel monthGiftUnable;

    public UITexture foreverHero;
    public Transform foreverGiftReward;
    public UIButtonEx foreverGiftButton;
    public UILabel foreverGiftAble;
    public UILabel foreverGiftUnable;
    public UILabel monthlySignNum;
}
