/*
 * Holds the references for the arena result screen: title, grade icons, score, star grid, slider,
 * rewards and return button. Each comes with the tweens, animations or particle systems that play
 * its effects. The fields carry no logic and fall into plain widgets, tweens, star lists, a
 * protect effect, an extra-star effect, and grade-up, grade-down and star-lost particles.
 */
using System.Collections.Generic;
using UnityEngine;

public class GroupArenaResultContentPanel : MakeLuaPanel
{
    public UISprite titleSprite;

    public UILabel achievementLabel;

    public UISprite gradeIconSprite1;

    public UISprite gradeIconSprite2;

    public UILabel gradeLabel;

    public UILabel scoreLabel;

    public UIGrid starGrid;

    public UISlider slider;

    public GameObject noGoObj;

    public UIEventTrigger rewardTrigger;

    public Transform rewardIconRoot;

    public GameObject bottomObject;

    public UIGrid grid;

    public UIEventTrigger returnButtonTrigger;

    public Transform recycle;

    public TweenScale titleScaleTween;

    public TweenAlpha gradeIconAlphaTween1;

    public TweenScale gradeIconScaleTween1;

    public TweenScale gradeIconScaleTween2;

    public TweenScale gradeLabelScaleTween;

    public TweenAlpha gradeLabelAlphaTween;

    public TweenAlphaRespective sliderAlphaTween;

    public TweenAlphaAddon scoreAlphaTween;

    public TweenScale rewardScaleTween;

    public TweenValue sliderValueTween;

    /// <summary>
    /// The three star lists start empty rather than null, so code reading them sees zero entries
    /// when none are assigned.
    /// </summary>
    public List<GameObject> starObjectList = new List<GameObject>();

    public List<GameObject> starParentObjectList = new List<GameObject>();

    public List<TweenScale> starScaleTweenList = new List<TweenScale>();

    /// <summary>
    /// Animation that flashes the stars in turn.
    /// </summary>
    [MLPAnnotation("星星轮闪", MLPAnnotation.AddTypeEnum.Above)]
    public Animation starsGlowAnimation;

    /// <summary>
    /// Animation for adding a star normally.
    /// </summary>
    [MLPAnnotation("正常加星动画", MLPAnnotation.AddTypeEnum.Above)]
    public Animation starFallAnimation;

    /// <summary>
    /// Protect effect: an object with its own alpha, scale and glow animation.
    /// </summary>
    public GameObject protectObject;

    public TweenAlpha protectAlphaTween;

    public TweenScale protectScaleTween;

    public Animation protectGlowAnimation;

    /// <summary>
    /// Extra star effect, with alpha, scale, rotation, position and glow components.
    /// </summary>
    public GameObject extraStarObject;

    public TweenAlpha extraStarAlphaTween;

    public TweenScale extraStarScaleTween;

    public TweenRotation extraStarRotationTween;

    public TweenPosition extraStarPositionTween;

    public Animation extraStarGlowAnimation;

    public ParticleSystem mainGradeDownParticle;

    public ParticleSystem subGradeDownParticle;

    public ParticleSystem mainGradeUpParticle;

    public ParticleSystem subGradeUpParticle;

    public ParticleSystem starLostParticle;

    public UISprite chestRewardSprite;
}
