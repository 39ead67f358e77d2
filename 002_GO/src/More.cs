/*
 * Declares the view classes for several game screens, covering week cards, battle rosters, the
 * bag, chest opening, the encyclopedia, the family screens and the mirror screens. Most are
 * MakeLuaPanel subclasses whose public fields only gather widgets, tweens, animations, prefabs and
 * recycle transforms; the MLPAnnotation attributes and doc tags attach notes to those fields.
 * FamilyButtonAlpha has real per-frame logic: it alternates one sprite between a fade-out and a
 * scale-in, with a wait before each, using two flags and two timers in Update that the tweens'
 * onFinished callbacks re-arm. FamilyMapPeople overrides CityMapObject's walk, scale and alpha
 * hooks. It restarts its walk one frame after each walk ends, on one of two paths.
 */
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween;
using Path = Holoville.HOTween.Path;
using LuaFramework;
using UnityEngine;

/// <summary>
/// Holds one shown item cell: a root transform for its content, a frame sprite, a count label and a
/// click trigger.
/// </summary>
public class  WeekCardShowItemUI : MakeLuaPanel
{
	public Transform root;
	public UISprite boxSprite;
	public UILabel countLabel;
	public UIEventTrigger trigger;
}
/// <summary>
/// KeyCloseUI:$p$	
/// </summary>
public class WeekCardUI : MakeLuaPanel
{
	public UIButton closeButton;

	/// <summary>
	/// Gold and silver cards are separate objects, so each can be shown or hidden on its own.
	/// </summary>
	public GameObject goldCardObject;
	public GameObject silverCardObject;

	/// <summary>
	/// SaveInUI:$save$
	/// </summary>
	public Transform save;

	/// <summary>
	/// ShowUI:$root$
	/// </summary>
	public GameObject rewardContent;

	/// <summary>
	/// HideUI:$root$
	/// </summary>
	public GameObject doubleShowBgObj;

	public UILabel get_yb_CountLable;
	public UILabel get_pieceCount_Label;
	public UILabel timeDowenLabel;

	/// <summary>
	/// NGUI's UIGrid arranges its child transforms only when it repositions, so items made from
	/// rewardItemObj line up once the grid is repositioned.
	/// </summary>
	public UIGrid grid;
	public GameObject rewardItemObj;
}
/// <summary>
/// Keeps the member items of each side in its own list, so left and right rosters can differ in
/// length; the remaining fields make up one turn-change banner.
/// </summary>
public class BattlePlayersContentPanel : MakeLuaPanel
{
	/// <summary>
	/// p:$p$待生成子节点；id:$id$对应的关键字;width:$width$;height:$height$
	/// </summary>
	public List<GameObject> leftMemberItemList;
	/// <summary>
	/// p:$p$待生成子节点；id:$id$对应的关键字;width:$width$;height:$height$
	/// </summary>
	public List<GameObject> rightMemberItemList;
	
	/// <summary>
	/// The banner's label, two line sprites and black sprite are grouped with one legacy Animation
	/// component that plays the turn-change effect.
	/// </summary>
	public GameObject turnChangeObject;
	public UILabel turnLabel;
	public UISprite lineTopSprite;
	public UISprite lineBottomSprite;
	public UISprite blackSprite;
	public Animation turnChangeAnimation;
}
/// <summary>
/// One roster entry; the normal and grayed icons are separate objects, so either can be shown while
/// the other is hidden.
/// </summary>
public class BattlePlayersMemberItemPanel : MakeLuaPanel
{
	public GameObject iconObject;
	public GameObject iconGrayObject;
	public UILabel playerNameLabel;
	public UILabel fightingLabel;
	public UILabel loseLabel;
}
public class BackPackUICtrl : MakeLuaPanel
{
	public GameObject bagItemPrefab;

	/// <summary>
	/// One array holds the tab button states instead of a field per button; the attribute note
	/// gives the order as fixed at 1 to 4, so any index into it relies on that scene order.
	/// </summary>
	[MLPAnnotation("所有按钮状态集合固定1234不一个个写了",MLPAnnotation.AddTypeEnum.Append)]
	public UIButtonStateEx[] uiButtonStateExArray;

	[MLPAnnotation("道具",MLPAnnotation.AddTypeEnum.Append)]
	public UIEventTrigger propTrigger;

	[MLPAnnotation("珍品",MLPAnnotation.AddTypeEnum.Append)]
	public UIEventTrigger zhenPinTrigger;

	[MLPAnnotation("装备",MLPAnnotation.AddTypeEnum.Append)]
	public UIEventTrigger zhuangBeiTrigger;

	[MLPAnnotation("碎片",MLPAnnotation.AddTypeEnum.Append)]
	public UIEventTrigger pieceTriggerl;

	/// <summary>
	/// SaveInUI:$save$
	/// </summary>
	public Transform save;
    
	[MLPAnnotation("所有grid集合固定1234不一个个写了",MLPAnnotation.AddTypeEnum.Append)]
	public UIGrid grid;

	public GameObject chestPanel;
	
	public UIScrollView scrollview;
}
/// <summary>
/// One bag cell; resourceObject and iconRoot hold the item visuals, and the TweenAlpha fades the
/// cell.
/// </summary>
public class bagItemPanel : MakeLuaPanel
{
	public GameObject resourceObject;
	public UILabel countLabel;
	public UISprite boxSprite;
	public Transform iconRoot;
	public UIEventTrigger trigger;
	public TweenAlpha alpha;
}
/// <summary>
/// Has three display sets: a resource set (resourceObject, iconRoot, box sprite, count label), a
/// hero-card set, and a vfx hero set with its own texture, sprite and labels, so each variant can
/// be filled without touching the others.
/// </summary>
public class ChestOpenItemUICtrl : MakeLuaPanel
{
	public GameObject[] childList;
	public GameObject heroCard;
	public GameObject resourceObject;

	[MLPAnnotation("橙卡",MLPAnnotation.AddTypeEnum.Append)]
	public GameObject vfx;

	/// <summary>
	/// ResourceRoot:$iconRoot$	
	/// </summary>
	public Transform iconRoot;
	 
	public UISprite resouceBoxSprite;
	public UILabel resourceCountLabel;
	
	public UITexture heroTexture;
	public UISprite heroBoxSprite;
	public UILabel heroNameLabel;
	public UILabel heroCountLabel;
	
	public UITexture vfxHeroTexture;
	public UISprite vfxHeroSprite;
	public UILabel vfxHeroNameLabel;
	public UILabel vfxHeroCountLabel;
}
/// <summary>
/// labelColorList gathers every label whose color is changed, while green, blue, zi and cheng are
/// separate labels named in the attribute note as the final text colors.
/// </summary>
public class ChestOpenRightDataUICtrl : MakeLuaPanel
{
	[MLPAnnotation("猜你喜欢……所有的",MLPAnnotation.AddTypeEnum.Append)]
	public UILabel[] labelColorList;

	[MLPAnnotation("这个是最终展示的字体颜色",MLPAnnotation.AddTypeEnum.Append)]
	public UILabel green;
	public UILabel blue;
	public UILabel zi;
	public UILabel cheng;
	public UILabel nameLabel;
	public UILabel qualityLabel;
	
	/// <summary>
	/// A TweenValue drives a changing number, while the hero slider, star array with its grid,
	/// arrow sprite with its scale tween and count label make up the hero progress display.
	/// </summary>
	public TweenValue tweenValue;
	
	public GameObject heroObject;
	public UILabel heroMessageLabel;
	public UISlider heroSlider;
	
	public GameObject[] starArray;
	public UIGrid starGird;
	public UISprite jiantouSprite;
	public TweenScale jianTouScaleTween;
	public UILabel heroCountLabel;
	public UISprite sliderSprite;

	public GameObject resourceObj;
	public UILabel resourceCountLabel;
}
/// <summary>
/// Builds its entries from a single prefab; showPrefab is a different prefab used for the final
/// list of everything shown, laid out by grid.
/// </summary>
public class ChestOpenUICtrl : MakeLuaPanel
{
	[MLPAnnotation("一个预制体足矣",MLPAnnotation.AddTypeEnum.Append)]
	public GameObject prefab;

	[MLPAnnotation("最后展示所有的集合 用到的预制体",MLPAnnotation.AddTypeEnum.Append)]
	public GameObject showPrefab;
	public UIGrid grid;
	public Transform save;
	public UILabel rewardCountLabel;

	/// <summary>
	/// prefabChildArray and PrefabArrayPos are separate arrays, so code that pairs them by index
	/// needs both to have the same length.
	/// </summary>
	public GameObject[] prefabChildArray;

	public UIEventTrigger closeTrigger;
	public UIEventTrigger chestTrigger;
	
	/// <summary>
	/// chestActor is a HeroPKActor, a different type from the UI widgets around it.
	/// </summary>
	public HeroPKActor chestActor;
	
	
	/// <summary>
	/// 获得 资源横向 3个动画
	/// </summary>
	public Animation resourceAnimation;
	/// <summary>
	/// Each reward kind has its own Animation (resource, hero, vfx hero), so the three reveals can
	/// be played independently.
	/// </summary>
	public Animation heroAnimation;
	public Animation vfxHeroAnimation;
	/// <summary>
	/// 显示小卡片 动画
	/// </summary>
	public Animation smallCardAnimation;
	/// <summary>
	/// 右边动画
	/// </summary>
	public Animation rightShowAnimation;
	
	/// <summary>
	/// 创建出来的根节点的 位置 目前是6个
	/// </summary>
	public Transform[] PrefabArrayPos;
	/// <summary>
	/// 开箱子数据处理 CS脚本
	/// </summary>
	public ChestOpenTool chestOpenTool;

	/// <summary>
	/// rightDataObject holds the right-hand detail area that rightShowAnimation animates.
	/// </summary>
	public GameObject rightDataObject;
}
/// <summary>
/// One shown reward cell whose scale and alpha tweens can be reset and replayed for a pop-in
/// effect.
/// </summary>
public class ChestShowItemUICtrl : MakeLuaPanel
{
	public UISprite boxSprite;
	public Transform root;
	public UILabel countLabel;
	public UIEventTrigger trigger;
	
	public TweenScale scaleTween;
	public TweenAlpha alphaTween;
}
/// <summary>
/// One chest slot; three time labels, a slider with its in-progress object, a finished object and
/// three separate triggers (chest, join, lock) let each slot state respond to clicks on its own.
/// </summary>
public class ChestItemUIPanel : MakeLuaPanel
{
	public UIButtonStateEx myButtonStateStateEX;
	public UILabel timeShowLabel;
	public UILabel timeShowLabe2;
	public UILabel timeShowLabe3;
	public UISprite chestSprite;

	/// <summary>
	/// tweenRotation and tweenPosition animate the chest sprite separately from the slider.
	/// </summary>
	public TweenRotation tweenRotation;
	
	public UIEventTrigger chestTrigger;
	public UIEventTrigger joinTrigger;
	public UIEventTrigger lockTrigger;
	
	public GameObject overObject;
	public GameObject slideringObject;
	public UISlider slider;
	public TweenPosition tweenPosition;
}
/// <summary>
/// 这个脚本是美术 预制体的 绑定好的 程序无需关心 不足为惧
/// </summary>
public class ChestOpenUIPanel : MakeLuaPanel
{
	/// <summary>
	/// The attribute note states the array order is fixed as 2, 1, 3, so an index into it does not
	/// follow the numeric order.
	/// </summary>
	[MLPAnnotation("213顺序 固定的",MLPAnnotation.AddTypeEnum.Append)]
	public GameObject[] chestPrefabArray;
}
/// <summary>
/// One left-list entry; onClockLabel and NormarlLabel are separate labels, so the two button looks
/// can show different text.
/// </summary>
public class EncyModelLeftItemUICtrl : MakeLuaPanel
{
	public UIEventTrigger button;
	public UIButtonStateEx stateEx;

	public UILabel	onClockLabel;
	public UILabel	NormarlLabel;
}
/// <summary>
/// One encyclopedia card: background sprite, hero texture, title sprite, button and description
/// label.
/// </summary>
public class EncyclopediaItemUI : MakeLuaPanel
{
  
	public UISprite bgSprite;
	
	public UITexture heroTexture;
	public UISprite titleSprite;
	public UIButton button;
	public UILabel	desLabel;
}
/// <summary>
/// Split into a left list (button template, scroll view, grid) and a right text area (label, scroll
/// view), with save as the parent for stored objects.
/// </summary>
public class EncyclopediaModelUICtrl : MakeLuaPanel
{
	/// <summary>
	/// KeyCloseUI:$p$
	/// </summary>
    public UIButton closeButton;

    public GameObject  topTitleObject;

	public GameObject leftContentObject;
	public GameObject rightContentObject;

	public GameObject leftButtonObject;

	public UILabel rightLabel;
	/// <summary>
	/// SaveInUI:$save$
	/// </summary>
	public Transform save;

	public UIScrollView leftScrollView;
	public UIScrollView rightScrollView;
	public UIGrid leftGrid;
	
	/// <summary>
	/// textAlphaTween fades the text area, separate from the scroll views.
	/// </summary>
	public TweenAlpha textAlphaTween;
}
/// <summary>
/// Content list built from prefab into grid inside scrollView; gridAlphaTween fades the grid as a
/// whole.
/// </summary>
public class EncyclopediaShowUIContent : MakeLuaPanel
{
	public GameObject prefab;
	public UIScrollView scrollView;
	public UIGrid grid;
	public UIButton closeButton;

	/// <summary>
	/// SaveInUI:$save$
	/// </summary>
	public Transform save;

	public TweenAlpha gridAlphaTween;
}
/// <summary>
/// Switches between a content view and a model view; modeleFragment is a third object for relic
/// fragments.
/// </summary>
public class EncyclopediaUI : MakeLuaPanel
{
	/// <summary>
	/// ShowUI：EncyclopedUIContent
	/// </summary>
	public GameObject EncyclopedUIContent;
		
	/// <summary>
	/// HideUI: EncyclopedModelUIContent	
	/// </summary>
	public GameObject EncyclopedModelUIContent;
	//遗物碎片
	public GameObject modeleFragment;
}
/// <summary>
/// Loops forever on one sprite: wait, fade out, wait, scale back in from zero, repeat. Example with
/// waitTime 2 and duration 0.5: the fade starts near 2 s and ends at 2.5 s, the scale starts near
/// 4.5 s and ends at 5 s, so one cycle lasts 2 × (waitTime + duration) = 5 s.
/// </summary>
public class FamilyButtonAlpha : MonoBehaviour
{
	/// <summary>
	/// Both tweens are private and are obtained in Awake from mSprite's own GameObject, not
	/// assigned in the inspector.
	/// </summary>
	private TweenScale mScale;
    private TweenAlpha mAlpha;
	/// <summary>
	/// waitTime is the pause before each phase; duration is the length of each tween; both are in
	/// seconds.
	/// </summary>
	public float waitTime ;
	public UISprite mSprite;
	public float duration;
	/// <summary>
	/// isTrue arms the fade phase (timed by time) and isFale arms the scale phase (timed by time1);
	/// Update clears each flag when its tween starts, and the other tween's finish callback sets it
	/// again.
	/// </summary>
	private bool isTrue;
	private float time ;
	private bool isFale;
	private float time1;
    /// <summary>
    /// mSprite must be assigned before Awake, since CheckCompontent reads mSprite.gameObject;
    /// running in Awake makes both tweens exist before Start subscribes to them.
    /// </summary>
    private void Awake()
    {
		mScale = CheckCompontent<TweenScale>(mScale);
		mAlpha = CheckCompontent<TweenAlpha>(mAlpha);
    }
    // Use this for initialization
    void Start ()
	{
		// Arming the fade phase first makes the cycle open with a waitTime pause and then a
		// fade-out.
		isTrue = true;
	    // When the fade ends, Update has already cleared isTrue, so this arms the scale phase with
	    // its timer restarted at zero.
	    EventDelegate.Add(mAlpha.onFinished, () =>
	    {
		    if (!isTrue)
		    {
			    time1 = 0;
			    isFale = true;
		    }
	    });
	    // When the scale-in ends, isFale has already been cleared, so this re-arms the fade phase
	    // with time at zero.
	    EventDelegate.Add(mScale.onFinished, () =>
	    {
		    if (!isFale)
		    {
			    time = 0;
			    isTrue = true;
		    }
	    });
	}

	/// <summary>
	/// The passed-in value is ignored; it returns the component already on mSprite's GameObject or
	/// adds one, so repeated calls never stack duplicates.
	/// </summary>
	public T CheckCompontent<T>(T compontent) where T : Component
	{
		if (mSprite.gameObject.GetComponent<T>())
		{
			compontent = mSprite.gameObject.GetComponent<T>();
		}
		else
		{
			compontent = mSprite.gameObject.AddComponent<T>();
		}
		return compontent;

	  
	}
	// Update is called once per frame
	void Update ()
    {

	    if (isTrue)
	    {
		    time += Time.deltaTime;
		    if (time >= waitTime)
		    {
			    // Scale is forced to one so the fade always starts at full size, including the
			    // first cycle before any scale-in has run.
			    mSprite.transform.localScale = Vector3.one;
			    // The tween is reconfigured on every cycle and then rewound with ResetToBeginning,
			    // so PlayForward always runs from 1 down to 0.
			    mAlpha.from = 1;
			    mAlpha.to = 0;
			    mAlpha.duration = duration;
			    mAlpha.method = UITweener.Method.EaseInOut;
			    mAlpha.ResetToBeginning();
			    mAlpha.PlayForward();
			    isTrue = false;
		    }
	    }

	    if (isFale)
	    {
		    time1 += Time.deltaTime;
		    if (time1 >= waitTime)
		    {
			    // The fade left the sprite at alpha 0, so alpha goes back to 1 before it grows
			    // from zero with an overshooting ease.
			    mSprite.alpha = 1;
			    mScale.from = Vector3.zero;
			    mScale.to = Vector3.one;
			    mScale.duration = duration;
			    mScale.method = UITweener.Method.EaseOutSuperBack;
			    mScale.ResetToBeginning();
			    mScale.PlayForward();
			    isFale = false;
		    }
	    }
	}
}
/// <summary>
/// Has two parallel pickers, icons and outlines, each with its own grid, scroll view and item
/// prefab; both share one recycle transform.
/// </summary>
public class FamilyChangeIconDialogPanel : MakeLuaPanel
{
	public FamilyIconContent familyIconContent;

	public UIGrid iconGrid;
	public UIScrollView iconScrollView;
	public UIGrid outlineGrid;
	public UIScrollView outlineScrollView;
	public GameObject iconItemPrefab;
	public GameObject outlineItemPrefab;
	public Transform recycle;

	public UIEventTrigger confirmButton;
	public UIEventTrigger cancelButton;
	public UIEventTrigger closeTrigger;
}
public class FamilyChangeNameDialogPanel : MakeLuaPanel
{
	public UIInput familyNameInput;
	 public UIEventTrigger cancelButton;
	 public UIEventTrigger confirmButton;
	/// <summary>
	/// KeyCloseUI:$p$
	/// </summary>
	public UIEventTrigger closeTrigger;

	public UILabel costLabel;
	public UISprite yuanbaoSprite;
	
	/// <summary>
	/// Looks up the Diamond entry in GameSystem.Resources and shows its NameText through
	/// UISystem.ShowDialog.
	/// </summary>
	private void ShowDiamondName()
	{
		UISystem.ShowDialog(GameSystem.Resources[ResourceId.Diamond].NameText);
	}
}
public class FamilyChangeNoticeDialogPanel : MakeLuaPanel
{
	public UIInput noticeInput;
	public UIEventTrigger confirmButton;
	 public UIEventTrigger cancelButton;
	/// <summary>
	/// KeyCloseUI:$p$
	/// </summary>
	public UIEventTrigger closeTrigger;
}
public class FamilyChangeSloganDialogPanel : MakeLuaPanel
{
	public UIInput sloganInput;
	 public UIEventTrigger confirmButton;
	 public UIEventTrigger cancelButton;
	/// <summary>
	/// KeyCloseUI:$p$
	/// </summary>
	public UIEventTrigger closeTrigger;
}
public class FamilyCreateDialogPanel : MakeLuaPanel
{
	public UIInput familyNameInput;

	/// <summary>
	/// ConfirmUI:$confirmDialog$
	/// </summary>
	 public UIButton confirmButton;

	/// <summary>
	/// ClickCloseUI:$confirmDialog$
	/// </summary>
	 public UIButton cancelButton;

	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger closeTrigger;
	public UILabel	createYBLabel;

	/// <summary>
	/// Assigns the constant 11 to Player.YuanBao, replacing whatever value it held.
	/// </summary>
	private void SetYuanBao()
	{
		Player.YuanBao = 11;
	}
}
/// <summary>
/// A UITable inside the scroll view lists entries made from prefab; join, quit and reward triggers
/// act on the exploration, and recycle holds the spare entries.
/// </summary>
public class FamilyExploreContentPanel : MakeLuaPanel
{
	public UIScrollView scrollView;
	public UITable table;
	
	public UIEventTrigger joinButton;
	public UIEventTrigger quitButton;

	public GameObject processObject;
	public UIEventTrigger rewardButton;
	public GameObject rewardContentObject;

	public Transform recycle;
	public GameObject prefab;
	
	public GameObject redPointObject;
}
public class FamilyExploreRewardContentPanel : MakeLuaPanel
{
	public UILabel yourScoreLabel;
	public UILabel memberInfoLabel;
	public UIGrid memberGrid;
	public UILabel youGainLabel;
	public UIGrid rewardGrid;
	public UILabel scoreLabel;
	public UILabel closeLabel;
	public TweenValue scoreTween;
	public Animation scoreAnimation;
	public Animation glowAnimation;
	public UIEventTrigger closeTrigger;

	public Transform recycle;
	public GameObject rewardItemPrefab;
	public GameObject memberItemPrefab;
	
	/// <summary>
	/// Clears every onUpdate delegate on scoreTween, which removes all earlier subscribers, and
	/// then adds one handler.
	/// </summary>
	void FixValueLabel()
	{
		scoreTween.onUpdate.Clear();
		EventDelegate.Add(scoreTween.onUpdate, () =>
		{
		});
		
		// Animation.Play with its default mode stops other clips on the same layer and starts the
		// wiggle; Blend then fades the idle clip in alongside it.
		scoreAnimation.Play("score_wiggle");
		scoreAnimation.Blend("score_idle");
	}
}
/// <summary>
/// Member rows built from familyMemberPrefab go into grid, with recycle holding spare rows;
/// pointLabel and promptLabel show text above the list.
/// </summary>
public class FamilyHelpContentPanel : MakeLuaPanel
{
	/// <summary>
	/// KeyDragScrollView:$dragScrollView$
	/// </summary>
	public UIGrid grid;
	public UIScrollView scrollView;
	public UILabel pointLabel;

	public Transform recycle;
	public GameObject familyMemberPrefab;
	
	public GameObject helpRedPointObject;

	/// <summary>
	/// KeyClose:$p$
	/// </summary>
	[MLPAnnotation("关闭", MLPAnnotation.AddTypeEnum.Above)]
	public UIEventTrigger closeTrigger;
	public UILabel promptLabel;
}
/// <summary>
/// One help row; the help button, name, resource label and sprite, and helped label are set for
/// each member.
/// </summary>
public class FamilyHelpMemberItemPanel : MakeLuaPanel
{
	/// <summary>
	/// ClickUI:$p$
	/// </summary>
	public UIButton helpButton;
	
	public UILabel nameLabel;
	public UILabel resLabel;
	public UISprite resSprite;
	public UILabel helpedLabel;
}
public class FamilyIconItemPanel : MakeLuaPanel
{
	public UISprite iconSprite;
	public UISprite selectedSprite;
	public UIEventTrigger itemTrigger;
}
public class FamilyItemPanel : MakeLuaPanel
{
	public FamilyIconContent familyIconContent;
	
	/// <summary>
	/// ShowUpLabel:$l$
	/// </summary>
	public UILabel familyLevelLabel;
	
	public UILabel familyNameLabel;
	public UILabel requirementLabel;
	public UILabel memberCountLabel;
	public UILabel sloganLabel;
	
	public UISprite appliedSprite;
	public UISprite applyDisableSprite;
	public UIButton applyButton;
	public UIButton joinButton;
}
public class FamilyLevelUpConditionPanel : MakeLuaPanel
{
	public UILabel descriptionLabel;
	public UISlider slider;
	public UILabel progressLabel;
	
	public UISprite foreGroundSprite;
}
public class FamilyMainContentPanel : MakeLuaPanel
{
	/// <summary>
	/// ShowUpLabel:$l$
	/// </summary>
	public UILabel familyLevelLabel;

	[MLPAnnotation("族长管理界面", MLPAnnotation.AddTypeEnum.Above)]
	/// <summary>
	/// ShowUI:$c$
	/// </summary>
	public GameObject settingContentObject;

	[MLPAnnotation("族长管理按钮", MLPAnnotation.AddTypeEnum.Above)]
	/// <summary>
	/// ClickUI:$p$，$c$
	/// </summary>
	public UIButton settingButton;
    public UIButton familyAttackButton;
    public UIButton familyGuardButton;
}
/// <summary>
/// A walker on the family map that picks a random path for each walk and restarts one frame after
/// each walk ends.
/// </summary>
public class FamilyMapPeople : CityMapObject
{
    public UIWidget UIObject;
    /// <summary>
    /// sendMessage is checked in WalkComplete to call the Lua-side FamilyUICtrl.OnShow.
    /// </summary>
    public bool sendMessage = false;
    /// <summary>
    /// When true, SetScale sets UIObject's local x sign against the body's facing; when false,
    /// UIObject's scale is left untouched.
    /// </summary>
    public bool direction = false;// 朝向
           
    /// <summary>
    /// StartWalk indexes this array with 0 or 1, so it needs at least two paths.
    /// </summary>
    public Path.HOPath[] hoPathList;//旋转走动
    /// <summary>
    /// With an inherited delay of zero and sendMessage set, it first calls FamilyUICtrl.OnShow
    /// through Util.CallMethod; in both branches the next walk is queued through
    /// PlayDelayStartWalk.
    /// </summary>
    public override void WalkComplete(Holoville.HOTween.TweenEvent data)
    {
	    if (delay==0)
	    {
		    if (sendMessage)
		    {
			    Util.CallMethod("FamilyUICtrl.OnShow");
		    }
		    BeltaVel.Tool.CoroutineTool.DoCoroutine(PlayDelayStartWalk(), null);
	    }
	    else
	    {
		    BeltaVel.Tool.CoroutineTool.DoCoroutine(PlayDelayStartWalk(), null);
	    }
        
    }
    /// <summary>
    /// Waiting one frame lets the finished walk's completion callback return before StartWalk
    /// starts a new walk.
    /// </summary>
    public override IEnumerator PlayDelayStartWalk()
    {
        yield return null;
        StartWalk();
    }
    /// <summary>
    /// The scale factor runs from 1.0 at scaleRange.x down to 0.6 at scaleRange.y, measured on the
    /// sum of own and parent local y. Example: scaleRange (0, 100) and y 50 give InverseLerp 0.5,
    /// so (1 − 0.5) × 0.4 + 0.6 = 0.8 times initScale; InverseLerp clamps, so the factor never
    /// leaves 0.6 to 1.0.
    /// </summary>
    public override void SetScale()
    {
        Transform t_Parent = transform.parent;
        Vector3 t_ToScale = ((1 - Mathf.InverseLerp(scaleRange.x, scaleRange.y, transform.localPosition.y + t_Parent.localPosition.y)) * 0.4f + 0.6f) * initScale;
        // A positive product means the new x keeps the current facing; otherwise x is negated so a
        // horizontally flipped walker stays flipped after rescaling.
        if (transform.localScale.x * t_ToScale.x > 0)
        {
            transform.localScale = t_ToScale;
            UIObject.transform.localScale = direction ? new Vector3(-1, 1, 1) : UIObject.transform.localScale;
        }
        else
        {
            t_ToScale.x = -t_ToScale.x;
            transform.localScale = t_ToScale;
            UIObject.transform.localScale = direction ? Vector3.one : UIObject.transform.localScale;
        }
    }
    /// <summary>
    /// UIObject's alpha is updated only when mAnimation exists; the sprite array is handled
    /// separately and skipped when null or empty.
    /// </summary>
    public override void SetAlpha(float alpha)
    {
        if (mAnimation != null)
        {
            mAnimation.Skeleton.A = alpha;
            UIObject.alpha = alpha;
        }
        
        if (sprites != null && sprites.Length > 0)
        {
            for (int t_i = 0; t_i < sprites.Length; ++t_i)
                sprites[t_i].alpha = alpha;
        }
    }
    /// <summary>
    /// Unity's overloaded != makes this test false once the object is destroyed, so a delayed call
    /// reaching a destroyed walker does nothing.
    /// </summary>
    public override void StartWalk()
    {
	    if (this!= null)
	    {
		    // A new path is chosen only when one is already set; Random.Range with ints excludes
		    // the upper bound, so the index is 0 or 1.
		    if (hoPath != null)
		    {
			    int t_Index = Random.Range(0, 2);
			    hoPath = hoPathList[t_Index];
		    }
          
		    // Resetting the previous position, its difference and the scale makes the new walk
		    // start from the current spot at base size.
		    prePos = transform.localPosition;
		    prePosDiff = Vector3.zero;
		    transform.localScale = initScale;
		    //直接出发
		    WalkOnRoad();
	    }
    }
}
/// <summary>
/// Two tabs, members and candidates, each with a trigger and a button state, share one grid and
/// scroll view; a count label and a red-point sprite sit next to the candidates tab.
/// </summary>
public class FamilyMemberContentPanel : MakeLuaPanel
{


	public UIEventTrigger familyMemberTrigger;
	public UIEventTrigger candidateTrigger;

	/// <summary>
	/// KeyChangeButton:$t$,$c$
	/// </summary>
	public UIButtonStateEx familyMemberButtonState;
	public UIButtonStateEx candidateButtonState;

	public UIGrid grid;
	public UIScrollView scrollView;
	public UILabel candidateCountLabel;
	public UISprite candidateRedPointSprite;
	public UILabel memberCountLabel;

	public Transform recycle;
	public GameObject familyMemberPrefab;
	public UIEventTrigger quitFamilyTrigger;

	/// <summary>
	/// KeyClose:$p$
	/// </summary>
	[MLPAnnotation("关闭", MLPAnnotation.AddTypeEnum.Above)]
	public UIEventTrigger closeTrigger;
	
	public GameObject redButtonPointObject;

}

/// <summary>
/// One member row; approve, item and quit triggers are separate, so each action gets its own click.
/// </summary>
public class FamilyMemberItemPanel : MakeLuaPanel
{
	public HeadIconForScaleItem headIconItem;
	public UILabel memberNameLabel;
	public UILabel cityLevelLabel;
	public UILabel roleLabel;
	public UILabel lastLoginLabel;
	public UISprite onlineSprite;
	public UILabel checkInDaysLabel;
	public UISprite backgroundSprite;

	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger approveButton;
	
	public UIEventTrigger itemTrigger;
	public UIEventTrigger quitFamilyTrigger;
}
/// <summary>
/// One outline choice; selectedSprite marks the picked entry, separate from the outline image.
/// </summary>
public class FamilyOutlineItemPanel : MakeLuaPanel
{
	public UISprite outlineSprite;
	public UISprite selectedSprite;
	public UIEventTrigger itemTrigger;
}
public class FamilySearchDialogPanel : MakeLuaPanel
{
	public UIInput familyIdInput;

	/// <summary>
	/// ConfirmUI:$confirmDialog$
	/// </summary>
	public UIButton confirmButton;

	/// <summary>
	/// ClickCloseUI:$confirmDialog$
	/// </summary>
	public UIButton cancelButton;

	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger closeTrigger;
}
/// <summary>
/// The three annotated groups cover family info, recruiting requirements with arrow buttons, and a
/// letter to all members; each edit opens its own dialog object.
/// </summary>
public class FamilySettingContentPanel : MakeLuaPanel
{
	public GameObject changeFamilyNameDialogObject;
	public GameObject changeIconDialogObjec;
	public GameObject changeNoticeDialogObject;
	public GameObject changeSloganDialogObject;

	[MLPAnnotation("家族设置", MLPAnnotation.AddTypeEnum.Above)]
	public FamilyIconContent familyIconContent;
	public UILabel familyNameLabel;
	public UILabel familyNoticeLabel;
	public UILabel familyIdLabel;
	public UIEventTrigger changeIconTrigger;
	public UIEventTrigger changeFamilyNameTrigger;
	public UIEventTrigger changeFamilyNoticeTrigger;

	[MLPAnnotation("招募设置", MLPAnnotation.AddTypeEnum.Above)]
	public UIButton leftArrowButton;
	public UIButton rightArrowButton;
	public UILabel requirementLabel;
	public UIEventTrigger applyRecruitSettingButton;
	public UILabel sloganLabel;
	public UIEventTrigger changeSloganTrigger;

	[MLPAnnotation("全员信件", MLPAnnotation.AddTypeEnum.Above)]
	public UIInput titleInput;
	public UIInput contextInput;
	public UIEventTrigger sendButton;

	/// <summary>
	/// KeyClose:$p$
	/// </summary>
	[MLPAnnotation("关闭", MLPAnnotation.AddTypeEnum.Above)]
	public UIEventTrigger closeTrigger;

	void DevelopSetting()
	{
	}
}
/// <summary>
/// Shop items from prefab go into grid, with spare items kept under recycle; speaker and
/// mascotTrigger are the helper character and its click trigger.
/// </summary>
public class FamilyShopContentPanel : MakeLuaPanel
{
	/// <summary>
	/// KeyDragScrollView:$dragScrollView$
	/// </summary>
	public UIGrid grid;
	public UIEventTrigger button;
	public UILabel goldLabel;

	public GameObject prefab;
	public Transform recycle;
	
	public GirlHelperItem speaker;
	public UIEventTrigger mascotTrigger;

	/// <summary>
	/// ShowUpLabel:$l$
	/// </summary>
	public UILabel leftRefreshCountLabel;
}
/// <summary>
/// One shop entry; isBuyObject and outlineSprite are separate from the cost display, so the bought
/// mark and outline change without redrawing the price.
/// </summary>
public class FamilyShopItemPanel : MakeLuaPanel
{
	/// <summary>
	/// ShowUpLabel:$l$
	/// </summary>
	public UILabel nameLabel;
	public UILabel counLabel;
	public UILabel costLabel;
	public UISprite costSprite;
	public Transform iconRoot;

	public GameObject isBuyObject;
	public UISprite outlineSprite;
	
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger itemTrigger;
}
/// <summary>
/// Three annotated areas: level-up condition objects with the level-up button, an event log in its
/// own scroll view, and sign-in items with the sign button, its state and a red point.
/// </summary>
public class FamilySignInContentPanel : MakeLuaPanel
{
	public UILabel noticeLabel;
	//族徽
	public FamilyIconContent familyIconContent;

	[MLPAnnotation("升级条件", MLPAnnotation.AddTypeEnum.Above)]
	public List<GameObject> levelUpConditionObjectList;
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger levelUpButton;
	public UILabel reachMaxFamilyLevelLabel;
	/// <summary>
	/// ShowUpLabel:$l$
	/// </summary>
	public UILabel nextUnlockLabel;

	[MLPAnnotation("家族大事件", MLPAnnotation.AddTypeEnum.Above)]
	public UILabel eventLabel;
	public UIScrollView eventScrollView;

	[MLPAnnotation("签到", MLPAnnotation.AddTypeEnum.Above)]
	public List<GameObject> signItemObjectList;
	public UIEventTrigger signButton;
	public UIButtonStateEx signButtonState;
	public GameObject red_Point_Obj;

	/// <summary>
	/// KeyClose:$p$
	/// </summary>
	[MLPAnnotation("关闭", MLPAnnotation.AddTypeEnum.Above)]
	public UIEventTrigger closeTrigger;

	/// <summary>
	/// ResetPosition moves the event scroll view back to its starting position, and setting Press
	/// to false shows the sign button as not pressed.
	/// </summary>
	private void DevelopSignIn()
	{
		//记得解除签到按钮和按钮上的特效
		eventScrollView.ResetPosition();
		signButtonState.Press = false;
	}
}
public class FamilySignItem : MakeLuaPanel
{
	public Transform iconRoot;
	public UILabel countLabel;
	public UISprite outlineSprite;
}
/// <summary>
/// One team row with a name, state, time, background and a list of member objects.
/// </summary>
public class FamilyTeamItemPanel : MakeLuaPanel
{
	public UILabel teamNameLabel;
	public UILabel stateLabel;
	public UILabel timeLabel;

	public UISprite backgroundSprite;

	public List<GameObject> memberObjectList;
}
/// <summary>
/// One team member; effectList holds several effect objects that can be toggled.
/// </summary>
public class FamilyTeamMemberItemPanel : MakeLuaPanel
{
	public UISprite heroSprite;
	public UILabel playerNameLabel;
	public UIEventTrigger itemTrigger;

	public List<GameObject> effectList;
}
/// <summary>
/// One reward cell whose TweenScale gives the icon a scale effect.
/// </summary>
public class FamilyTeamRewardItemPanel : MakeLuaPanel
{
	/// <summary>
	/// ResourceRoot:$iconRoot$
	/// </summary>
	public Transform iconRoot;
	public UILabel countLabel;

	public TweenScale tween;
}
/// <summary>
/// One summary entry; mvpObject marks the top scorer apart from the score label.
/// </summary>
public class FamilyTeamSummaryMemberItemPanel : MakeLuaPanel
{
	public UISprite heroSprite;
	public UILabel playerNameLabel;
	public UILabel scoreLabel;

	public  GameObject mvpObject;

}
/// <summary>
/// Seven content objects switch the family screen's areas, but only six have a tab trigger and
/// button state here; the settings area has neither.
/// </summary>
public class FamilyUI : MakeLuaPanel
{
	public UILabel titleLabel;
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger helpTrigger;

	[MLPAnnotation("所有模块Obj", MLPAnnotation.AddTypeEnum.Above)]
	/// <summary>
	/// ShowUI:$i$
	/// </summary>
	public GameObject mainContentObject;
	/// <summary>
	/// ShowUI:$q$
	/// </summary>
	public GameObject signInContentObject;
	/// <summary>
	/// ShowUI:$m$
	/// </summary>
	public GameObject memberContentObject;
	/// <summary>
	/// ShowUI:$e$
	/// </summary>
	public GameObject exploreContentObject;
	/// <summary>
	/// ShowUI:$s$
	/// </summary>
	public GameObject settingContentObject;
	/// <summary>
	/// ShowUI:$h$
	/// </summary>
	public GameObject shopContentObject;
	
	/// <summary>
	/// ShowUI:$h$
	/// </summary>
	public GameObject helpContentObject;

	
	[MLPAnnotation("按钮事件触发器", MLPAnnotation.AddTypeEnum.Above)]
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger mainButton;
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger signinButton;
	
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger memberButton;
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger exploreButton;
	
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger shopButton;
	
	/// <summary>
	/// KeyUI:$p$
	/// </summary>
	public UIEventTrigger helpButton;

	public UIButton returnToCityButton;
    public UIButton mirrorButton;

	[MLPAnnotation("按钮切换显示状态", MLPAnnotation.AddTypeEnum.Above)]
	/// <summary>
	/// KeyChangeButtonEvent:$j$
	/// </summary>
	public UIButtonStateEx2 mainButtonState;
	/// <summary>
	/// KeyChangeButtonEvent:$j$
	/// </summary>
	public UIButtonStateEx2 signInButtonState;
	/// <summary>
	/// KeyChangeButtonEvent:$j$
	/// </summary>
	public UIButtonStateEx2 memberButtonState;
	/// <summary>
	/// KeyChangeButtonEvent:$j$
	/// </summary>
	public UIButtonStateEx2 exploreButtonState;
	/// <summary>
	/// KeyChangeButtonEvent:$j$
	/// </summary>
	public UIButtonStateEx2 shopButtonState;
	/// <summary>
	/// KeyChangeButtonEvent:$j$
	/// </summary>
	public UIButtonStateEx2 helpButtonState;
	
	/// <summary>
	/// ShowLabel:$c$
	/// 家族成员名字列表
	/// </summary>
	public UILabel[] familyMemberNameList;

	/// <summary>
	/// All red-point objects sit in one array instead of named fields, so code reaching them by
	/// index depends on the array's scene order.
	/// </summary>
	[MLPAnnotation("界面所有红点集合", MLPAnnotation.AddTypeEnum.Above)]
	/// <summary>
	/// ShowUI:$p$
	/// </summary>
	public GameObject[] redPointObjectArray;

	void temp()
	{
	}
}
/// <summary>
/// Family list paged with the arrow buttons and the page label; search and create each open their
/// own dialog object, and recycle holds spare entries made from familyItemPefab.
/// </summary>
public class JoinFamilyUI : MakeLuaPanel
{
	public UIGrid grid;
	public GameObject serachFamilyDialogObject;
	public GameObject createFamilyDialogObject;

	/// <summary>
	/// ShowUpLabel:$l$
	/// </summary>
	public UILabel pageIndexLabel;
	public UIButton leftArrowButton;
	public UIButton rightArrowButton;
	public UIButton createFamilyButton;
	public UIButton searchFamilyButton;
	public UIButton  question_Button;
	
	public GameObject familyItemPefab;
	public UIEventTrigger closeTrigger;
	public Transform recycle;

	/// <summary>
	/// ShowUI:$p$
	/// </summary>
	public GameObject labelPrompt;
}
public class Mirror : MonoBehaviour
{
    private void Start()
    {
	    
    }
    private void Update()
    {
    }
}
/// <summary>
/// Each background layer has its own tween (two alpha fades, scale and position for two layers, a
/// desk fade), so layers can be animated separately.
/// </summary>
public class MirrorBGUI : MakeLuaPanel
{
	public TweenAlpha gaoQing_Bg_Texture_AlphaTween;
	public TweenAlpha moHu_Bg_Texture_AlphaTween;
	public TweenScale taiZi_Bg_Texture_ScaleTween;
	public TweenPosition taiZi_Bg_TexturePositionTween;
	public TweenScale jingZi_SacaleTween;
	public TweenPosition jingZi_PosTween;

	public TweenAlpha deskAlphaTween;
}
/// <summary>
/// adjustNumberCtrl is an AdjustNumberControl kept next to the state sprite and button animation.
/// </summary>
public class MirrorButtonUI : MakeLuaPanel
{
	/// <summary>
	/// KeyOpenUI:$script$
	/// </summary>
	public UIButton mainButton;
	
	public UISprite stateSprite;
	public UIButton returnButton;
	public AdjustNumberControl adjustNumberCtrl;
	public Animation buttonAnimation;
}
/// <summary>
/// One left button; labelList holds several labels whose look follows buttonStateEx.
/// </summary>
public class MirrorComposeLeftButtonUI : MakeLuaPanel
{
	public UIButtonStateEx buttonStateEx;
	public UILabel[] labelList;
	/// <summary>
	/// ChangeState:$state$
	/// </summary>
	public UIButton button;
}
/// <summary>
/// Left button list and right relic list each have their own template, scroll view, save transform
/// and grid; playRewardAnimition plays separately from both lists.
/// </summary>
public class MirrorComposeUI : MakeLuaPanel
{
	/// <summary>
	/// 左边按钮
	/// </summary>
	public GameObject leftButtonObject;
	public UIScrollView leftButtonListScrollView;
	public Transform leftButtonSave;
	/// <summary>
	/// KeyDragScrollView:$dragScrollView$
	/// </summary>
	public UIGrid leftGrid;

	/// <summary>
	/// 遗物
	/// </summary>
	public GameObject rightItemObject;
	public UIScrollView rightItemScrollView;
	public Transform rightItemSave;
	/// <summary>
	/// KeyDragScrollView:$dragScrollView$
	/// </summary>
	public UIGrid rightGrid;

	public Animation playRewardAnimition;
	
	public Transform saveTransform;
}
public class MirrorConsumeItemUI : MakeLuaPanel
{
	public Transform root;
	public UILabel countLabel;
}
/// <summary>
/// Consume items made from consumeItemObject fill grid, with spares kept in save; three sprite
/// arrays pair with three parent objects, one per direction.
/// </summary>
public class MirrorConsumeUI : MakeLuaPanel
{
		
	public UIGrid grid;
	public GameObject consumeItemObject;
		
	public Transform save;
    public Animation consumePlayAnimation;


	public GameObject liziObject;

	/// <summary>
	/// 大小 3个方向
	/// </summary>
	public UISprite[] centerSprites;
	public UISprite[] leftSprites;
	public UISprite[] rightSprites;
	
	public GameObject rightParent;
	public GameObject leftParent;
	public GameObject centerParent;
}
/// <summary>
/// One curing entry: a title, slider, total and added amount labels, a lower info label, a button
/// state and a head sprite.
/// </summary>
public class MirrorCuringItemUI : MakeLuaPanel
{
    public UILabel titleLabel;
    public UISlider slider;
    public UILabel totleNumLabel;
    public UILabel addNumLabel;
    public UILabel downInfoLabel;
    // 0 升级  1修复
    public UIEventTrigger trigger;
    public UIButtonStateEx buttonStateEx;
    public UISprite headSprite;
}
/// <summary>
/// Two separate objects, one for upgrading and one for repairing, so either mode can be shown
/// alone.
/// </summary>
public class MirrorCuringUI : MakeLuaPanel
{
	public GameObject upLevelObject;
	public GameObject repairObject;
}
