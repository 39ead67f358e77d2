/*
 * Holds every widget reference of the group arena screen and has no logic of its own. The fields
 * cover the header and match controls, the grade and star display, and legion and lineup
 * switching. They also cover the main, rank and reward tab buttons with their state components,
 * and the content object for each page. The matching view has left and right player prefabs and
 * grids, and a group of inputs is used to test the result screen.
 */
using System.Collections.Generic;
using UnityEngine;

public class GroupArenaUI : MakeLuaPanel
{
    [MLPAnnotation("标题", MLPAnnotation.AddTypeEnum.Append)]
    public UILabel titleLabel;

    public UIEventTrigger closeTrigger;

    public UIEventTrigger helpTipTrigger;

    public UIEventTrigger startMatchTrigger;

	public TweenScale startMatchButtonTween;

    /// <summary>
    /// Shown while a match is being searched; startMatchObject is the idle counterpart.
    /// </summary>
    [MLPAnnotation("匹配中的相关物体", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject matchingObject;

    [MLPAnnotation("开始匹配的相关物体", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject startMatchObject;

    /// <summary>
    /// Label for the matching cooldown.
    /// </summary>
    [MLPAnnotation("匹配冷却CD文本框", MLPAnnotation.AddTypeEnum.Above)]
    public UILabel matchCDLabel;

    public UILabel arenaAPLabel;

    public UISprite gradeSprite;

    /// <summary>
    /// Red band under the grade icon.
    /// </summary>
    [MLPAnnotation("段位图标下的红带子", MLPAnnotation.AddTypeEnum.Above)]
    public UISprite bandSprite;

    public UILabel gradeLabel;

    public UILabel scoreLabel;

    /// <summary>
    /// Lit and gray star objects, held as separate arrays next to the star grid.
    /// </summary>
    public GameObject[] gradeStarArray;

    public GameObject[] gradeStarGrayArray;

    public UIGrid starGrid;

    //<新版的选择军团组件>
    [MLPAnnotation("新版的选择军团组件", MLPAnnotation.AddTypeEnum.Above)]
	public SwitchLegionItem switchLegionItem;

	//<选择左侧阵容按钮>
    [MLPAnnotation("选择左侧阵容按钮", MLPAnnotation.AddTypeEnum.Above)]
	public UIButton switchLeftGroupButton;
    //<选择右侧阵容按钮>
    [MLPAnnotation("选择右侧阵容按钮", MLPAnnotation.AddTypeEnum.Above)]
    public UIButton switchRightGroupButton;

    //<当前阵容名字>
    [MLPAnnotation("当前阵容名字", MLPAnnotation.AddTypeEnum.Above)]
	public UILabel currentGroupLabel;

    //<主页（匹配）按钮>
    [MLPAnnotation("主页（匹配）按钮", MLPAnnotation.AddTypeEnum.Above)]
    public UIButton mainButton;

    /// <summary>
    /// State component paired with mainButton; the rank and reward buttons follow the same pairing.
    /// </summary>
    public UIButtonStateEx mainButtonState;

    //<排行按钮>
    [MLPAnnotation("排行按钮", MLPAnnotation.AddTypeEnum.Above)]
    public UIButton rankButton;

    public UIButtonStateEx rankButtonState;

    //<奖励按钮>
    [MLPAnnotation("奖励按钮", MLPAnnotation.AddTypeEnum.Above)]
    public UIButton rewardButton;

    public UIButtonStateEx rewardButtonState;

    //<所有按钮>
    [MLPAnnotation("所有按钮", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject ButtonAllObject;

    //划分主界面功能

    //<主界面物体>
    public GameObject mainContentObject;

    //<排行榜>
    public GameObject rankContentObject;

    //<奖励页面>
    public GameObject rewardContentObject;

    //详细战报
    public GameObject detailBattleInfoDialogObject;

    //匹配中相关物体
    [MLPAnnotation("匹配中相关物体", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject leftMatchingPlayerItemPrefab;
    /// <summary>
    /// Separate prefabs and grids for the left and right teams while matching.
    /// </summary>
    public GameObject rightMatchingPlayerItemPrefab;

    public UIGrid leftMatchingGrid;

    public UIGrid rightMatchingGrid;

    public UILabel matchingTimeLabel;

    public UILabel matchingFightTimesLabel;

	public GameObject y_wObject;

    public Animation vsAnimation;

    //等级
    [MLPAnnotation("以下为演武结算测试用字段", MLPAnnotation.AddTypeEnum.Above)]
    public UIInput arenaLevelInput;

    //等级
    public UIInput lastArenaLevelInput;

    //积分
    public UIInput scoreInput;

    //积分
    public UIInput lastScoreInput;

    //积分
    public UIInput tScoreInput;

    //胜利
    public UIInput resultInput;

    /// <summary>
    /// Debug state label and trigger, grouped with the result-screen test inputs above.
    /// </summary>
    public UILabel debugStateLabel;

    public UIEventTrigger debugTrigger;

    public Transform recycle;

    public Spine.Unity.SkeletonAnimation zhanGuSkeleton;

    public UISprite vsSprite;

    public TweenAlpha timeAlphaTween;

    /// <summary>
    /// Objects animated on the main page; the field starts as an empty list rather than null.
    /// </summary>
    [MLPAnnotation("MainPage用的动画物体列表", MLPAnnotation.AddTypeEnum.Above)]
    public List<GameObject> alphaTweenObjectList = new List<GameObject>();
}
